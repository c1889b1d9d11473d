/*
 * Lets the user set three consent toggles (analytics, adverts, feedback) or accept or reject
 * everything at once. The result is stored both locally through the credentials service and
 * remotely through the dashboard service. The constructor preloads the toggles from any stored
 * consent, translations load each time the page appears, and all three save commands end in
 * RedirectPage. Validation also refreshes the cached connected app menu, but only when the remote
 * save succeeds. Where the user lands afterwards depends on whether the page was opened from a
 * menu and whether a user is signed in.
 */
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using MesComptes.Model.Web.Menu;
using MesComptes.Web.Menu;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.PrivateArea;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Web.PrivateArea;
using TorviVex.Galrivo.App.MyAccounts.Views.Home.GDPR;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Home.Consent
{
    public class VMConsentChoices : PageViewModel
    {
        #region Fields

        private INavigation mNavigation;
        private ICredentialsService mCredentialsService;
        private IDashboardService mDashboardService;
        private ISessionService mSessionService;

        /// <summary>
        /// When true, RedirectPage pops back to the root of the current navigation stack instead of
        /// replacing the main page.
        /// </summary>
        private bool mIsFromMenu;
        private bool mIsApplicationDisabled;
        private bool mIsTranslationsSuccessful;
        private Type mAppLinksTargetType;

        private Label mLabelWithLink;

        private Dictionary<string, string> mTranslations;
        private bool mIsToggledAnalytics;
        private bool mIsToggledAdverts;
        private bool mIsToggledFeedback;
        private bool mIsBusy;

        #endregion

        #region Constructor

        public VMConsentChoices(INavigation navigation, Page page, bool isApplicationDisabled, bool translationSuccessful, Type appLinksTargetType, Label labelWithLink, PageViewModel.TitleBarDTO titleBarInfo, bool isFromMenu = false)
            : base(navigation, page, titleBarInfo)
        {
            // Stays true until LoadTranslationsAsync finishes on the page's appearance.
            IsBusy = true;
            mCredentialsService = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>();
            mDashboardService = App.CurrentApp.Handler.MauiContext.Services.GetService<IDashboardService>();
            mSessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();

            // Toggles are preloaded only when a consent string already exists; otherwise all three
            // keep their default of false.
            if (!string.IsNullOrEmpty(mCredentialsService.UserConsent))
            {
                IsToggledAnalytics = mCredentialsService.UserAgreementAnalytics;
                IsToggledAdverts = mCredentialsService.UserAgreementAdverts;
                IsToggledFeedback = mCredentialsService.UserAgreementFeedback;
            }

            mLabelWithLink = labelWithLink;
            mIsApplicationDisabled = isApplicationDisabled;
            mIsTranslationsSuccessful = translationSuccessful;
            mIsFromMenu = isFromMenu;
            mAppLinksTargetType = appLinksTargetType;
            mNavigation = navigation;

            this.SetEventHandlers();
            this.SetCommands();
        }

        private void SetCommands()
        {
            this.ValidateCommand = new Command(async () => await this.ExecuteValidateCommand());

            this.AcceptAllCommand = new Command(async () => await this.ExecuteAcceptAllCommand());

            this.RejectAllCommand = new Command(async () => await this.ExecuteRejectAllCommand());

            this.OpenGDPRCommand = new Command(async () => await this.ExecuteOpenGDPRCommand());
        }

        private async Task ExecuteOpenGDPRCommand()
        {
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "personnaliser" } });
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.GDPR_POPUP_TAG_EVENT, GestureAction.Navigate, "personnaliser");

            await mNavigation.PushAsync(new TracerManagement());
        }

        private async Task ExecuteValidateCommand()
        {
            // Save consent on API
            string tAnalytics = IsToggledAnalytics ? "AT:1|" : "AT:0|";
            // The separators are carried by the first and last pieces, so the middle piece needs
            // none: analytics on, adverts off and feedback on gives "AT:1|APF:0|GFB:1".
            string tRecrutement = IsToggledAdverts ? "APF:1" : "APF:0";
            string tFeedback = IsToggledFeedback ? "|GFB:1" : "|GFB:0";
            string tConsent = tAnalytics + tRecrutement + tFeedback;

            // The first argument is true only when all three toggles are off. The menu is fetched
            // again only after a successful remote save, while the redirect below runs either way.
            if(await SaveConsent(!IsToggledAnalytics && !IsToggledAdverts && !IsToggledFeedback, tConsent))
            {
                // Any idiom other than tablet is sent as SMARTPHONE, and any platform other than
                // Android is sent as IOS.
                GetAppMenuResponse appMenuResponse = await App.CurrentApp.Handler.MauiContext.Services.GetService<IAppMenuService>().GetAppMenu(new GetAppMenuRequest()
                {
                    DeviceIdiom = DeviceInfo.Idiom == DeviceIdiom.Tablet ? "TABLET" : "SMARTPHONE",
                    DevicePlatform = DeviceInfo.Platform == DevicePlatform.Android ? "ANDROID" : "IOS",
                    IgnoreNewUnpaid = RedirectionHelper.ShouldIgnoreNewUnpaid(),
                    TokenExpiry = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Token.Expiry,
                    Token = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Token.Token
                });

                // The cached connected menu is replaced only on a successful header, so a failed
                // fetch leaves the previous menu in place.
                if (appMenuResponse.Header.IsSuccess)
                {
                    mSessionService.ConnectedMenuResponse = appMenuResponse;
                }
            }
            await RedirectPage();
        }

        /// <summary>
        /// Updates the local consent before the API call, so the local value changes even when the
        /// remote save fails. Returns false when either the response or its header is null.
        /// </summary>
        private async Task<bool> SaveConsent(bool isAccepted, string consentString)
        {
            // Only iOS receives the separate boolean flag; other platforms get just the consent
            // string.
            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                mCredentialsService.SetiOSConsent(isAccepted);
            }

            mCredentialsService.UpdateUserConsent(consentString);
            SetTrackingConsentResponse jsonResponse = await mDashboardService.SetTrackingConsentAsync(new SetTrackingConsentRequest() { ConsentValues = consentString });
            return jsonResponse != null && jsonResponse.Header != null ? jsonResponse.Header.IsSuccess : false;
        }

        private async Task RedirectPage()
        {
            // From a menu, return to the root of the existing stack. Otherwise the main page
            // becomes a new navigation stack: Home when nobody is signed in, Dashboard when a user
            // is.
            if (mIsFromMenu)
            {
                await Application.Current.MainPage.Navigation.PopToRootAsync();
            }
            else
            {
                if (this.mSessionService.CurrentUser == null)
                {
                    Application.Current.MainPage = new NavigationPage(new Views.Home.Home(this.mIsApplicationDisabled, this.mIsTranslationsSuccessful, false, true));
                }
                else
                {
                    Application.Current.MainPage = new NavigationPage(new Views.Home.Dashboard("", ""));
                }
            }
        }

        private async Task ExecuteAcceptAllCommand()
        {
            // Accept-all passes false and reject-all passes true, the same flags Validate computes
            // for all-on and all-off toggles. Unlike Validate, the save result is ignored here and
            // the menu is not refreshed.
            await SaveConsent(false, "AT:1|APF:1|GFB:1");
            await RedirectPage();
        }

        private async Task ExecuteRejectAllCommand()
        {
            await SaveConsent(true, "AT:0|APF:0|GFB:0");
            await RedirectPage();
        }

        private void SetEventHandlers()
        {
            // Runs on every appearance, not only the first, so translations are fetched again each
            // time.
            Page.Appearing += async (sender, e) => await OnAppearingAsync();
        }
        private async Task OnAppearingAsync()
        {
            await LoadTranslationsAsync();
        }

        private async Task LoadTranslationsAsync()
        {
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("ConsentChoices");
            IsBusy = false;
            mLabelWithLink.TextType = TextType.Text;
            // Each appearance adds one more 10-unit row. Nothing is added when GridContent has not
            // been assigned.
            GridContent?.RowDefinitions.Add(new RowDefinition(10));
           
        }

        #endregion

        #region Public Variables

        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set { SetProperty(ref mTranslations, value); }
        }

        public bool IsToggledAnalytics
        {
            get { return mIsToggledAnalytics; }
            set { SetProperty(ref mIsToggledAnalytics, value); }
        }

        public bool IsToggledAdverts
        {
            get { return mIsToggledAdverts; }
            set { SetProperty(ref mIsToggledAdverts, value); }
        }

        public bool IsToggledFeedback
        {
            get { return mIsToggledFeedback; }
            set { SetProperty(ref mIsToggledFeedback, value); }
        }

        /// <summary>
        /// Not assigned in this class; the page must set it for the row added in
        /// LoadTranslationsAsync to apply.
        /// </summary>
        public Grid GridContent { get; set; }

        public ICommand ValidateCommand { get; set; }

        public ICommand AcceptAllCommand { get; set; }

        public ICommand RejectAllCommand { get; set; }

        public ICommand OpenGDPRCommand { get; set; }

        #endregion
    }
}
