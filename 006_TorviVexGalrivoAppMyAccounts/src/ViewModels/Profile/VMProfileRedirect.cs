/*
 * Backs the profile redirect page, whose only loaded data is its translated text. Each Appearing
 * event shows the loader, fetches the ProfileRedirect translations from ITranslationService and
 * hides the loader again, so Translations is null until the first appearance completes.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile;

  public class VMProfileRedirect : PageViewModel
  {
    #region Private Fields
    private Dictionary<string, string> mTranslations;
    #endregion

    #region Constructor
    public VMProfileRedirect(INavigation navigation, Microsoft.Maui.Controls.Page page, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
    {
      // Tags are sent from the constructor, so they go out once per instance, not on each
      // appearance.
      SetTags();
      SetEventHandlers(page);
    }

    private void SetTags()
    {
      Analytics.TrackEvent(GetType().FullName);
      SetPageTagging(ATInternetTags.MON_PROFIL_REDIRECT);
    }

    private void SetEventHandlers(Microsoft.Maui.Controls.Page page)
    {
      page.Appearing += async (sender, e) => await OnAppearingAsync();
    }
    #endregion

    #region Public Commands
    public Dictionary<string, string> Translations { get => mTranslations; set => SetProperty(ref mTranslations, value); }
    #endregion

    #region Private Methods
    private async Task OnAppearingAsync()
    {
      await ShowLoaderAsync();
      await LoadTranslationsAsync();
      await HideLoaderAsync();
    }

    private async Task LoadTranslationsAsync()
    {
      Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("ProfileRedirect");
    }
    #endregion

  }
