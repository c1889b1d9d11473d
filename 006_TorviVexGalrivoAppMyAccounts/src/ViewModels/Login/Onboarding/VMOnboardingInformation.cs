/*
 * Backs a static information page within onboarding. When the page appears it loads the
 * OnboardingInformation translation dictionary, and its single command pops this page to return to
 * whichever screen pushed it. Construction also sends an analytics event named after the class and
 * sets the more-info page tag.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.Onboarding
{
    public class VMOnboardingInformation : PageViewModel
    {
        #region DataMembers

        private INavigation mNavigation;

        private Dictionary<string, string> mTranslations;

        #endregion

        #region Constructor

        public VMOnboardingInformation(INavigation navigation, Page page, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mNavigation = navigation;
            SetEventHandlers();
            SetCommands();
            SetTags();
        }

        #endregion

        #region Methods

        private void SetCommands()
        {
            UnderstoodCommand = new Command(async () => await ExecuteReturnAsync());
        }

        private void SetTags()
        {
            Analytics.TrackEvent(GetType().FullName);
            SetPageTagging(ATInternetTags.ONBOARDING_MORE_INFO);
        }

        private void SetEventHandlers()
        {
            // This handler runs on every appearance, so the dictionary is fetched again each time
            // the page is shown.
            Page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        private async Task OnAppearingAsync()
        {
            await LoadTranslationsAsync();
        }

        private async Task ExecuteReturnAsync()
        {
            // This pops only one page, for example back to the proposal screen whose more-info
            // command pushed it.
            await mNavigation.PopAsync();
        }

        private async Task LoadTranslationsAsync()
        {
            Translations = await ((App)App.CurrentApp).Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("OnboardingInformation");
        }

        #endregion

        #region Properties

        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        public ICommand UnderstoodCommand { get; set; }

        #endregion
    }
}
