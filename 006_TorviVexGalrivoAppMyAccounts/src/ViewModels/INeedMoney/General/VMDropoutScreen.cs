/*
 * Drives a screen that asks the user whether to leave the money-request flow. The constructor
 * resolves services, builds a title bar whose close action pops one page, creates the two
 * commands, registers page tagging and then hooks the page's Appearing event. Each time the page
 * appears, it loads the "DropoutScreen" translations and derives from them a title, a telephone
 * image URL and an HTML snippet with a tel: link, all for the view to bind to. Cancel pops back
 * one page. Abandon can first send a dropout through DropoutHelper, then returns to the navigation
 * root. Both commands send a tracking event before they navigate.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Microsoft.Maui.Controls;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TitleBar;
using System.Threading.Tasks;
using Microsoft.Maui.Storage;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Web.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using Microsoft.Maui.Graphics;
using Color = Microsoft.Maui.Graphics.Color;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.General
{
    public class VMDropoutScreen : PageViewModel
    {
        #region Private variables
        private ITranslationService mTranslationService;
        private ISessionService mSessionService;
        /// <summary>
        /// When true, abandoning first awaits DropoutHelper.CheckAndSendDropout. It is set once
        /// from the constructor argument and defaults to false.
        /// </summary>
        bool mSendDropout;
        Page mPage;

        private Dictionary<string, string> mTranslations;
        private string mTelephoneImage;
        private string mScreenType;
        private string mScreenTitle;
        private string mTelephoneImageNumber;
        private string mButtonClicked;
        private string mTelephoneHTML;
        #endregion

        #region Constructors
        public VMDropoutScreen(INavigation navigation, Page page, TitleBarDTO titleBarInfo, bool sendDropout = false) : base(navigation, page, titleBarInfo)
        {
            mPage = page;
            mSendDropout = sendDropout;

            mTranslationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();
            mSessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();

            // The title bar close handler pops only this page, as cancel does, but it sends no
            // tracking event.
            VMTitleBar = new VMTitleBar(navigation, titleBarInfo.PageTranslation, "", titleBarInfo.HasBackButton, titleBarInfo.HasCloseButton, null, VMIntroView_CloseButtonClicked);

            SetCommands();
            SetTags();
            // Appearing is hooked last, after the commands exist. The handler runs on every
            // appearance, so translations reload each time the user comes back to this page.
            SetEventHandlers(page);
        }
        #endregion

        #region Tagging
        void SetTags()
        {
            SetPageTagging(ATInternetTags.INEEDMONEY_DROPOUTPAGE_TAG);
        }
        #endregion

        #region Public properties
        public ICommand CancelCommand { get; set; }
        public ICommand AbandonCommand { get; set; }

        public Dictionary<string, string> Translations
        {
            get
            {
                return mTranslations;
            }
            set
            {
                SetProperty(ref mTranslations, value);
            }
        }
        public string ScreenType
        {
            get
            {
                return mScreenType;
            }
            set
            {
                SetProperty(ref mScreenType, value);
            }
        }
        public string ScreenTitle
        {
            get
            {
                return mScreenTitle;
            }
            set
            {
                SetProperty(ref mScreenTitle, value);
            }
        }
        public string ButtonClicked
        {
            get
            {
                return mButtonClicked;
            }
            set
            {
                SetProperty(ref mButtonClicked, value);
            }
        }
        public string TelephoneImage
        {
            get
            {
                return mTelephoneImage;
            }
            set
            {
                SetProperty(ref mTelephoneImage, value);
            }
        }
        public string TelephoneImageNumber
        {
            get
            {
                return mTelephoneImageNumber;
            }
            set
            {
                SetProperty(ref mTelephoneImageNumber, value);
            }
        }
        public string TelephoneHTML
        {
            get
            {
                return mTelephoneHTML;
            }
            set
            {
                SetProperty(ref mTelephoneHTML, value);
            }
        }
        #endregion

        #region Private methods
        void SetEventHandlers(Page page)
        {
            // The lambda is async void, so the page does not wait for loading to finish before it
            // is shown.
            page.Appearing += async (object sender, EventArgs e) => await OnAppearingAsync();
        }

        void SetCommands()
        {
            // Neither command supplies a CanExecute, so both stay enabled at all times.
            CancelCommand = new Command(async () => await ExecuteCancel());
            AbandonCommand = new Command(async () => await ExecuteAbandon());
        }

        private async void VMIntroView_CloseButtonClicked()
        {
            await Navigation.PopAsync();
        }

        async Task ExecuteCancel()
        {
            // Tagging
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_DROPOUTPAGE_CANCEL_TAG, GestureAction.Navigate, "annuler");

            await Navigation.PopAsync();
        }

        async Task ExecuteAbandon()
        {
            // The dropout is sent before the tracking event and before navigation. If
            // CheckAndSendDropout throws, neither of those steps runs.
            if (mSendDropout)
            {
                await DropoutHelper.CheckAndSendDropout();
            }
            
            // Tagging
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_DROPOUTPAGE_ABANDON_TAG, GestureAction.Navigate, "abandonner");
            
            // Unlike cancel, which removes only this page, this clears the whole navigation stack
            // down to the root.
            await Navigation.PopToRootAsync();
        }

        async Task OnAppearingAsync()
        {
            // The loader is shown before loading starts. If LoadTranslationsAsync throws, for
            // example on a missing key, HideLoaderAsync is not reached.
            await ShowLoaderAsync();
            await LoadTranslationsAsync();
            await HideLoaderAsync();
        }

        async Task LoadTranslationsAsync()
        {
            string pageTranslation = "DropoutScreen";
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync(pageTranslation);

            // The dictionary indexer throws KeyNotFoundException if a key is absent from the
            // fetched translations.
            ScreenTitle = Translations["DropoutScreen_Label_Title_INeedMoney"];

            // The image URL is the configured repository path concatenated directly with the
            // translated relative path, with no separator added between them.
            TelephoneImage = App.CurrentApp.Handler.MauiContext.Services.GetService<IConfigurationService>().Configuration.APIs.RepositoryPath + Translations["DropoutScreen_Image_Telephone"];
            TelephoneImageNumber = Translations["DropoutScreen_Number_TelephoneImageNumber"];

            // The translated template takes {0} as the tel: link and {1} as the image URL. For
            // example, a number value N becomes "tel: N".
            string html = string.Format(Translations["DropoutScreen_INeedMoney_TelephoneHtml"], "tel: " + TelephoneImageNumber, TelephoneImage);

            if(Microsoft.Maui.Devices.DeviceInfo.Platform == Microsoft.Maui.Devices.DevicePlatform.iOS)
            {
                // On iOS only, a viewport meta tag is placed at the very start of the HTML so that
                // it renders at device width and cannot zoom beyond scale 1.
                html = html.Insert(0, "<meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1' />");
            }

            TelephoneHTML = html;
        }
        #endregion
    }
}
