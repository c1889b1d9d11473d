/*
 * Backs the first consent screen, which shows translated HTML text and offers three actions:
 * accept everything, continue without accepting, or open the detailed choices page. Both direct
 * decisions build a fixed consent string. Each decision stores that string locally, sends it to
 * the dashboard service and then replaces the main page. The HTML text is rebuilt from
 * translations every time the page appears.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.PrivateArea;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Web.PrivateArea;
using TorviVex.Galrivo.App.MyAccounts.Views.Home.Consent;
using Microsoft.Extensions.DependencyInjection;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Home.Consent
{
    public class VMConsentForm : PageViewModel
    {
        #region Fields

        private INavigation mNavigation;
        private ICredentialsService mCredentialsService;
        private IDashboardService mDashboardService;
        private ISessionService mSessionService;

        private bool mIsApplicationDisabled;
        private bool mIsTranslationsSuccessful;
        private Type mAppLinksTargetType;

        private Dictionary<string, string> mTranslations;
        private string mHTMLWeb;

        #endregion

        #region Constructor

        public VMConsentForm(INavigation navigation, Page page, bool isApplicationDisabled, bool isTranslationsSuccessful, Type appLinksTargetType, PageViewModel.TitleBarDTO titleBarInfo)
            : base(navigation, page, titleBarInfo)
        {
            mCredentialsService = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>();
            mDashboardService = App.CurrentApp.Handler.MauiContext.Services.GetService<IDashboardService>();
            mIsApplicationDisabled = isApplicationDisabled;
            mIsTranslationsSuccessful = isTranslationsSuccessful;
            mSessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();
            mAppLinksTargetType = appLinksTargetType;
            mNavigation = navigation;

            SetEventHandlers();
            SetCommands();
        }

        #endregion


        private void SetCommands()
        {
            PersonnaliseCommand = new Command(async () => await ExecutePersonnaliseCommand());
            // Both decision commands share one method and differ only in the flag they pass.
            AcceptAllCommand = new Command(async () => await ExecuteDecisionCommand(true));
            ContinueWithoutAcceptingCommand = new Command(async () => await ExecuteDecisionCommand(false));
        }

        private async Task ExecutePersonnaliseCommand()
        {
            await this.mNavigation.PushAsync(new ConsentChoices(this.mNavigation, this.mIsApplicationDisabled, this.mIsTranslationsSuccessful, this.mAppLinksTargetType, false));
        }

        private async Task ExecuteDecisionCommand(bool isAccepting)
        {
            // Only all-on or all-off strings come from this screen; values for each category
            // separately are set on the choices page.
            var consentString = isAccepting ? "AT:1|APF:1|GFB:1" : "AT:0|APF:0|GFB:0";
            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                // The iOS flag is false for both decisions.
                this.mCredentialsService.SetiOSConsent(false);
            }

            this.mCredentialsService.UpdateUserConsent(consentString);
            // The API result is not checked, so the page is replaced whatever the response.
            await this.mDashboardService.SetTrackingConsentAsync(new SetTrackingConsentRequest() { ConsentValues = consentString });

            // Home when no user is signed in, Dashboard otherwise. The new NavigationPage discards
            // the current navigation stack.
            if (this.mSessionService.CurrentUser == null)
            {
                App.Current.MainPage = new NavigationPage(new Views.Home.Home(this.mIsApplicationDisabled, this.mIsTranslationsSuccessful, false, true));
            }
            else
            {
                App.Current.MainPage = new NavigationPage(new Views.Home.Dashboard("", ""));
            }
        }

        private void SetEventHandlers()
        {
            // Runs on every appearance, so translations and HTMLWeb are reloaded each time.
            Page.Appearing += async (sender, e) => await OnAppearingAsync();
        }
        private async Task OnAppearingAsync()
        {
            await LoadTranslationsAsync();
        }

        private async Task LoadTranslationsAsync()
        {
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("ConsentForm");
            // The indexer throws if the loaded translations lack this key.
            var htmlWithLink = Translations["ConsentForm_Label_InfoText"];
            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                // On iOS a viewport meta tag is placed at the start of the HTML. It sets the width
                // to the device width and caps the zoom at 1.
                htmlWithLink = htmlWithLink.Insert(0, "<meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1' />");
            }

            HTMLWeb = htmlWithLink;
        }

        #region Public Variables

        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set { SetProperty(ref mTranslations, value); }
        }

        public string HTMLWeb
        {
            get { return mHTMLWeb; }
            set { SetProperty(ref mHTMLWeb, value); }
        }

        public ICommand PersonnaliseCommand { get; set; }

        public ICommand AcceptAllCommand { get; set; }

        public ICommand ContinueWithoutAcceptingCommand { get; set; }

        #endregion
    }
}
