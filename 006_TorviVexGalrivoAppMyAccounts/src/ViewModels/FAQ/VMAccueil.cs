using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using MesComptes.ViewModels.Shared.TabbedMenus;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Microsoft.AppCenter.Analytics;
#if ANDROID
using Android.Webkit;
#endif
namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.FAQ
{
    /// <summary>
    /// View model for the help home page, shown both with and without a logged-in user.
    /// </summary>
    public class VMAccueil : PageViewModel
    {
        #region Services
        private ITranslationService mTranslationService;
        #endregion Services

        #region Event Handlers
        private EventHandler mAppearing;
        #endregion Event Handlers

        #region Properties
        private string mWebViewSource;
        public string WebViewSource
        {
            get => mWebViewSource;
            set => SetProperty(ref mWebViewSource, value);
        }

        private Dictionary<string, string> mTabbedMainMenuTranslations;
        public Dictionary<string, string> TabbedMainMenuTranslations
        {
            get => mTabbedMainMenuTranslations;
            set => SetProperty(ref mTabbedMainMenuTranslations, value);
        }

        private VMTabbedMainMenu mVMTabbedMainMenu;
        public VMTabbedMainMenu VMTabbedMainMenu
        {
            get => mVMTabbedMainMenu;
            set => SetProperty(ref mVMTabbedMainMenu, value);
        }

        private bool mIsLoggedIn;
        public bool IsLoggedIn
        {
            get => mIsLoggedIn;
            set => SetProperty(ref mIsLoggedIn, value);
        }
        private GridLength mNavBarHeight;
        public GridLength NavBarHeight
        {
            get => mNavBarHeight;
            set => SetProperty(ref mNavBarHeight, value);
        }
        private GridLength mTabbedMainMenuHeight;
        public GridLength TabbedMainMenuHeight
        {
            get => mTabbedMainMenuHeight;
            set => SetProperty(ref mTabbedMainMenuHeight, value);
        }

        #endregion Properties

        #region Constructors, Destructors 

        public VMAccueil(INavigation navigation, Page page, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            // Clears all WebView cookies on Android before the help page loads, so it does not
            // reuse an earlier web session.
#if ANDROID
            Android.Webkit.CookieManager.Instance.RemoveAllCookie();
#endif
                
            mTranslationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();
            // A null current user means logged out; that hides the tab menu and shortens the bar.
            IsLoggedIn = (App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentUser != null);
            // Implicit conversions to absolute grid lengths: 60 units of menu when logged in, none
            // otherwise.
            TabbedMainMenuHeight = IsLoggedIn ? 60 : 0;
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                // On Android the bar is 70 when logged in and 60 otherwise; every other platform
                // uses 90 regardless of login.
                NavBarHeight = IsLoggedIn ? 70 : 60;
            }
            else
            {
                NavBarHeight = 90;
            }
            SetEventHandlers();
            SetTags();

        }

        #endregion Constructors, Destructors 

        #region Technical Methods
        private void SetTags()
        {
            Analytics.TrackEvent(GetType().FullName);
            SetPageTagging(Services.Tracking.ATInternetTags.FAQ_ACCUEIL);
        }
        #endregion 

        #region EventHandlers
        private void SetEventHandlers()
        {
            mAppearing = async (sender, e) =>
            {
                await OnAppearingAsync();
            };
            Page.Appearing += mAppearing;

            Page.Disappearing += (sender, e) =>
            {
                OnDisappearingAsync();
            };
        }
        #endregion

        #region Business Methods

        async Task LoadTabbedMainMenu()
        {
            // Builds the menu only once, so it survives repeated Appearing events.
            if (VMTabbedMainMenu == null)
            {
                TabbedMainMenuTranslations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("TabbedMainMenu");
                VMTabbedMainMenu = new VMTabbedMainMenu(Navigation, TabbedMainMenuTranslations, TabbedMainMenuType.Other);
            }
        }
        async Task OnAppearingAsync()
        {
            await LoadTabbedMainMenu();

            await LoadTranslationsAsync();
        }

        void OnDisappearingAsync()
        {
            // Detaches the Appearing handler, so the address and menu load on the first appearance
            // only.
            Page.Appearing -= mAppearing;
        }

        private async Task LoadTranslationsAsync()
        {
            string pageName = "FAQAccueil";

            var translations = await mTranslationService.GetPageTranslationsAsync(pageName);
            // The address comes from the translation label; if the label is missing, the source
            // becomes null and nothing loads.
            WebViewSource = translations.Where(t => t.LabelName == "FAQAccueil_Label_WebViewUrl").FirstOrDefault()?.Text;
        }

        #endregion
    }
}
