/*
 * Drives the profile landing page. The constructor sends the page view once to App Center and AT
 * Internet, hooks the page's Appearing event and builds three commands, each sending an AT
 * Internet navigation event and pushing the contact info, communication or security page. On every
 * appearance it shows the loader, fetches the customer through ICustomersService, stores it in the
 * session and builds the display name, loads the ProfileLanding translations, then hides the
 * loader.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Profile.Communication;
using TorviVex.Galrivo.App.MyAccounts.Views.Profile.Contacts;
using TorviVex.Galrivo.App.MyAccounts.Views.Profile.Security;
using TorviVex.Galrivo.App.MyAccounts.Web.Customers;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile;

  public class VMProfileLanding : PageViewModel
  {
    #region Private Fields
    /// <summary>
    /// Kept from the constructor; the three navigation commands push through it.
    /// </summary>
    private INavigation mNavigation;
    private Dictionary<string, string> mTranslations;
    private string mName;
    #endregion

    #region Constructor
    public VMProfileLanding(INavigation navigation, Microsoft.Maui.Controls.Page page, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
    {
      mNavigation = navigation;
      SetEventHandlers(page);
      SetCommands();
      SetTags();
    }

    private void SetTags()
    {
      Analytics.TrackEvent(GetType().FullName);
      SetPageTagging(ATInternetTags.MON_PROFIL);
    }

    private void SetEventHandlers(Microsoft.Maui.Controls.Page page)
    {
      page.Appearing += async (sender, e) => await OnAppearingAsync();
    }

    private void SetCommands()
    {
      ContactInfoCommand = new Command(async () => { await ExecuteShowContactInfoPageAsync(); });
      CommunicationCommand = new Command(async () => { await ExecuteShowCommunicationPageAsync(); });
      SecurityCommand = new Command(async () => { await ExecuteShowSecurityPageAsync(); });
  }
    #endregion

    #region Public Commands
    public Dictionary<string, string> Translations { get => mTranslations; set => SetProperty(ref mTranslations, value); }
    public string Name
    {
      get => mName;
      set => SetProperty(ref mName, value);
    }

    public ICommand ContactInfoCommand { get; set; }
    public ICommand SecurityCommand { get; set; }

    public ICommand CommunicationCommand { get; set; }
    #endregion

    #region Private Commands
    private async Task ExecuteShowSecurityPageAsync()
    {
        App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.MON_PROFIL_CONNEXION_SECURITE_EVENT, GestureAction.Navigate);
        await mNavigation.PushAsync(new SecurityPreferences());
    }

    private async Task ExecuteShowCommunicationPageAsync()
    {
        App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.MON_PROFIL_PREFERENCES_COMMUNICATION_EVENT, GestureAction.Navigate);
        await mNavigation.PushAsync(new CommunicationPreferences());
    }

    private async Task ExecuteShowContactInfoPageAsync()
    {
        App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.MON_PROFIL_COORDONNÉES_EVENT, GestureAction.Navigate);
        await mNavigation.PushAsync(new ContactInfo());
    }
    #endregion

    #region Private Methods
    private async Task OnAppearingAsync()
    {
      // The steps run one after another, so the loader stays visible over both the customer
      // request and the translation fetch.
      await ShowLoaderAsync();
      await SetUserDataAsync();
      await LoadTranslationsAsync();
      await HideLoaderAsync();
    }

    private async Task SetUserDataAsync()
    {
      var getCustomerResponse = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICustomersService>().GetCustomerAsync(new GetCustomerRequest());
      // The response goes to ResponseHelper before the null and success checks below, which act on
      // their own.
      await ResponseHelper.ProcessResponseAsync(getCustomerResponse, Navigation);
      if (getCustomerResponse != null && getCustomerResponse.Header.IsSuccess)
      {
        var customer = getCustomerResponse.Customer;
        // On success the session's CurrentUser.Customer is replaced even when the response carries
        // no customer, while Name changes only for a non-null customer and otherwise keeps its
        // earlier value.
        App.CurrentApp.Handler.MauiContext.Services.GetService<Model.Common.ISessionService>().CurrentUser.Customer = getCustomerResponse.Customer;
        if (customer != null)
        {
          // The first name is lowered, then title-cased with invariant culture rules, and the
          // usage name is appended unchanged, or the birth name when UsageName is null; e.g.
          // FirstName "JEAN", UsageName null, BirthName "MARTIN" gives "Jean MARTIN".
          Name = CultureInfo.InvariantCulture.TextInfo.ToTitleCase(customer.FirstName.ToLower())+" "+(customer.UsageName ?? customer.BirthName);
        }
      }
    }

    private async Task LoadTranslationsAsync()
    {
      // Fetched only after the customer call returns, so the translated text arrives once that
      // request has finished.
      Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("ProfileLanding");
    }
    #endregion

  }
