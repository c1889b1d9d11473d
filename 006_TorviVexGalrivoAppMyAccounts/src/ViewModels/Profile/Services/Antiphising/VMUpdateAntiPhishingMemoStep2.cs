/*
 * Shows the end of the two-step memo change: step 2 of 2 in the indicator, an analytics event on
 * construction, and translations loaded behind the loader on every appearance.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Services.Antiphising
{
    /// <summary>
    /// Confirms the memo was registered; finishing leaves the flow for the root page.
    /// </summary>
    public class VMUpdateAntiPhishingMemoStep2 : PageViewModel
    {
        private Dictionary<string, string> mTranslations;

        public VMUpdateAntiPhishingMemoStep2(INavigation navigation, Page page, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            VMStepsContainer = new VMStepsContainer(2, 2);
            // PopToRootAsync removes both memo steps and every page between them and the root. The
            // e-mail flow's return works differently: it pushes a dashboard on top.
            FinishCommand = new Command(async () => await Navigation.PopToRootAsync());
            Analytics.TrackEvent(GetType().FullName);
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            // The same "ProfileAntiphishingMemo" set as step 1, fetched again rather than passed
            // along.
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("ProfileAntiphishingMemo");
            await HideLoaderAsync();
        }

        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        public VMStepsContainer VMStepsContainer { get; set; }
        public ICommand FinishCommand { get; set; }
    }
}
