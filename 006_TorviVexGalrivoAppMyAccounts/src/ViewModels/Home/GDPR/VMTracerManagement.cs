/*
 * Drives the tracer management screen, which lets the user open a data protection notice or go
 * back to the consent choices. Whether a user is signed in is read once, at construction. That
 * flag sets the tabbed menu height and the labels sent with tracking events. Each appearance
 * builds the tabbed main menu on first use, sends analytics and AT Internet view events, and then
 * reloads the page translations. The download command depends on those translations having already
 * loaded.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Home.GDPR;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using System.Windows.Input;
using MesComptes.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Views.Home.Consent;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Home.GDPR
{
    public class VMTracerManagement : PageViewModel
    {
        #region Fields

        private INavigation mNavigation;
        private Label mLabelWithLink;
        private Grid mGridContent;
        private Dictionary<string, string> mTranslations;
        private bool mIsUserLoggedIn;
        private bool mIsBusy;
        private Dictionary<string, string> mTabbedMainMenuTranslations;
        private VMTabbedMainMenu mVMTabbedMainMenu;
        private GridLength mTabbedMenuHeight;

        #endregion

        #region Constructor

        public VMTracerManagement(INavigation navigation, Page page, Label labelWithLink, PageViewModel.TitleBarDTO titleBarInfo, Grid gridContent)
            : base(navigation, page, titleBarInfo)
        {
            // Read only here, so signing in or out while this view model lives does not change it.
            IsUserLoggedIn = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentUser != null;
            // The integer converts implicitly to an absolute GridLength: 60 units when signed in,
            // and collapsed to 0 otherwise.
            TabbedMenuHeight = IsUserLoggedIn ? 60 : 0;
            IsBusy = true;
            mLabelWithLink = labelWithLink;
            mGridContent = gridContent;
            mNavigation = navigation;

            SetEventHandlers();
            SetCommands();
        }

        private void SetCommands()
        {
            DownloadCommand = new Command(async () => await ExecuteDownloadCommand());
            ModifyConsentCommand = new Command(async () => await ExecutePersonnaliseCommand());
        }

        private async Task ExecuteDownloadCommand()
        {
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Touch" }, { "IsConnected", IsUserLoggedIn.ToString() } });
            // Signed-in users are tagged "client" and anonymous ones "public", the same split used
            // for the view tag on appearance.
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.GDPR_TRACER_MANAGER_TAG_EVENT, GestureAction.Touch, IsUserLoggedIn ? "client" : "public");

            // The notice address is the configured repository path followed by a translated
            // relative part. Translations must already be loaded by an earlier appearance, or this
            // lookup fails.
            var DPNPage = new DataProtectionNotice(App.CurrentApp.Handler.MauiContext.Services.GetService<IConfigurationService>().Configuration.APIs.RepositoryPath + Translations["GDPRTracerManagement_Button_DownloadLink"]);
            // The title comes from the translations of the data protection page, not from this
            // page's dictionary.
            DPNPage.Title = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("GDPRDataProtection", "GDPRDataProtection_Title_DataProtection");

            await mNavigation.PushAsync(DPNPage);
        }

        private async Task ExecutePersonnaliseCommand()
        {
            // Opens the choices page with a final flag of true and no app-links target type.
            await this.mNavigation.PushAsync(new ConsentChoices(this.mNavigation, false, true, null, true));
        }

        private void SetEventHandlers()
        {
            Page.Appearing += async (sender, e) => await OnAppearingAsync();
        }
        private async Task LoadTabbedMainMenu()
        {
            // Built only once; later appearances reuse the same menu view model and its
            // translations.
            if (VMTabbedMainMenu == null)
            {
                TabbedMainMenuTranslations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("TabbedMainMenu");
                VMTabbedMainMenu = new VMTabbedMainMenu(Navigation, TabbedMainMenuTranslations, TabbedMainMenuType.Other);
            }
        }

        #endregion

        #region Event Handlers

        private async Task OnAppearingAsync()
        {
            // The menu loads first, then tracking runs, then translations; IsBusy clears only
            // after the translations arrive.
            await LoadTabbedMainMenu();
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "IsConnected", IsUserLoggedIn.ToString() } });
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendViewTag(ATInternetTags.GDPR_TRACER_MANAGER_TAG, IsUserLoggedIn ? "client" : "public");
            await LoadTranslationsAsync();
        }

        private async Task LoadTranslationsAsync()
        {
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("GDPRTracerManagement");
            IsBusy = false;
            mLabelWithLink.TextType = TextType.Text;
            // mGridContent is used without a null check, and each appearance adds another 10-unit
            // row.
            mGridContent.RowDefinitions.Add(new RowDefinition(10));
        }

        #endregion

        #region Public Variables

        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set { SetProperty(ref mTranslations, value); }
        }

        /// <summary>
        /// Has its own backing field in this class. The constructor sets it to true, and it stays
        /// true until LoadTranslationsAsync completes.
        /// </summary>
        public bool IsBusy
        {
            get { return mIsBusy; }
            set { SetProperty(ref mIsBusy, value); }
        }

        public bool IsUserLoggedIn
        {
            get { return mIsUserLoggedIn; }
            set { SetProperty(ref mIsUserLoggedIn, value); }
        }

        public Dictionary<string, string> TabbedMainMenuTranslations
        {
            get { return mTabbedMainMenuTranslations; }
            set { SetProperty(ref mTabbedMainMenuTranslations, value); }
        }

        public VMTabbedMainMenu VMTabbedMainMenu
        {
            get { return mVMTabbedMainMenu; }
            set { SetProperty(ref mVMTabbedMainMenu, value); }
        }

        public GridLength TabbedMenuHeight
        {
            get { return mTabbedMenuHeight; }
            set { SetProperty(ref mTabbedMenuHeight, value); }
        }

        public ICommand DownloadCommand { get; set; }

        public ICommand ModifyConsentCommand { get; set; }

        #endregion
    }
}
