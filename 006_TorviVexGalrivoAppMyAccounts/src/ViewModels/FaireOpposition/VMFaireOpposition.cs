/*
 * Drives the page for blocking a card. The constructor resolves the session and translation
 * services, sets the login flag and nav bar height, creates the command, sends tracking and hooks
 * the page's Appearing event. Each time the page appears, the view model builds the tabbed menu
 * once, loads the translated texts and reads a registry flag. Unless that flag is set, it decides
 * whether the block-card section is shown, fetching the user's cards when none were passed in. The
 * command then opens Step1 with those cards or, for a signed-out user, sends them to login with
 * Step1 as the target. mCards is shared between the fetch and the command.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Views.FaireOpposition;
using MesComptes.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui;
using Microsoft.Maui.Devices;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Web.Registry;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Registry;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Translations;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.CardOptions;
using TorviVex.Galrivo.App.MyAccounts.Views.Login;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.FaireOpposition
{
    public class VMFaireOpposition : PageViewModel
    {
        #region Local variables

        private ITranslationService mTranslationService;
        private ISessionService mSessionService;

        /// <summary>
        /// Cards supplied by the caller. GetCardsAsync replaces them only while this is null, and
        /// the command navigates only when the list holds at least one card.
        /// </summary>
        private List<Card> mCards;

        string mInfoLabel;
        string mTelephoneLabel;
        string mTelephoneInfoBottom;
        string mTelephoneImage;
        string mPageTitle;
        string mApplicationLabel;
        string mApplicationInfoBottom;
        string mApplicationButtonText;
        string mTelephoneImageNumber;
        string mTelephoneHTML;

        /// <summary>
        /// Starts false. Code here only ever sets it to true, so it stays false when opposition is
        /// disabled or no cards are found.
        /// </summary>
        bool mIsStopCardVisible;
        Dictionary<string, string> mTabbedMainMenuTranslations;

        VMTabbedMainMenu mVMTabbedMainMenu;

        /// <summary>
        /// Set once in the constructor. ExecuteFaireOpposition and OnAppearingAsync re-read the
        /// session instead of using this value.
        /// </summary>
        bool mIsLoggedIn;

        GridLength mNavBarHeight;

        #endregion

        #region Properties

        public string PageTitle
        {
            get { return mPageTitle; }
            set
            {
                SetProperty(ref mPageTitle, value);
            }
        }
        public string InfoLabel
        {
            get { return mInfoLabel; }
            set
            {
                SetProperty(ref mInfoLabel, value);
            }
        }
        public string TelephoneLabel
        {
            get { return mTelephoneLabel; }
            set
            {
                SetProperty(ref mTelephoneLabel, value);
            }
        }
        public string TelephoneInfoBottom
        {
            get { return mTelephoneInfoBottom; }
            set
            {
                SetProperty(ref mTelephoneInfoBottom, value);
            }
        }
        public string TelephoneImage
        {
            get { return mTelephoneImage; }
            set
            {
                SetProperty(ref mTelephoneImage, value);
            }
        }
        public string TelephoneImageNumber
        {
            get { return mTelephoneImageNumber; }
            set
            {
                SetProperty(ref mTelephoneImageNumber, value);
            }
        }

        public string ApplicationLabel
        {
            get { return mApplicationLabel; }
            set
            {
                SetProperty(ref mApplicationLabel, value);
            }
        }
        public string ApplicationButtonText
        {
            get { return mApplicationButtonText; }
            set
            {
                SetProperty(ref mApplicationButtonText, value);
            }
        }

        public string ApplicationInfoBottom
        {
            get { return mApplicationInfoBottom; }
            set
            {
                SetProperty(ref mApplicationInfoBottom, value);
            }
        }

        public bool IsStopCardVisible
        {
            get { return mIsStopCardVisible; }
            set
            {
                SetProperty(ref mIsStopCardVisible, value);
            }
        }

        /// <summary>
        /// HTML built in LoadTranslationsAsync from a translated format string, the phone number
        /// and the image URL.
        /// </summary>
        public string TelephoneHTML
        {
            get { return mTelephoneHTML; }
            set
            {
                SetProperty(ref mTelephoneHTML, value);
            }
        }

        public Dictionary<string, string> TabbedMainMenuTranslations
        {
            get
            {
                return mTabbedMainMenuTranslations;
            }
            set
            {
                SetProperty(ref mTabbedMainMenuTranslations, value);
            }
        }

        public VMTabbedMainMenu VMTabbedMainMenu
        {
            get
            {
                return mVMTabbedMainMenu;
            }
            set
            {
                SetProperty(ref mVMTabbedMainMenu, value);
            }
        }

        public bool IsLoggedIn
        {
            get
            {
                return mIsLoggedIn;
            }
            set
            {
                SetProperty(ref mIsLoggedIn, value);
            }
        }

        public GridLength NavBarHeight
        {
            get => mNavBarHeight;
            set => SetProperty(ref mNavBarHeight, value);
        }



        #region Commands

        public ICommand FaireOppositionCommand { get; set; }

        #endregion
        #endregion

        #region Constructor
        public VMFaireOpposition(INavigation navigation, Page page, List<Card> cards, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mCards = cards;
            mTranslationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();
            mSessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();
            // A signed-in state means the session has a current user.
            IsLoggedIn = mSessionService.CurrentUser != null;
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                // On Android the height is 70 when signed in and 60 otherwise; every other
                // platform gets 90. Each int converts implicitly to an absolute GridLength.
                NavBarHeight = IsLoggedIn ? 70 : 60;
            }
            else
            {
                NavBarHeight = 90;
            }
            // Commands and tracking are set up before Appearing is hooked, so the first appearance
            // already finds the command in place.
            SetCommands();
            SetTags();
            SetEventHandlers(page);
        }

        private void SetTags()
        {
            Microsoft.AppCenter.Analytics.Analytics.TrackEvent(GetType().FullName);
            SetPageTagging(ATInternetTags.FAIRE_OPPOSITION);
        }

        private void SetEventHandlers(Page page)
        {
            // Appearing fires on every appearance, so all of OnAppearingAsync runs again each
            // time. Only the menu and card fetch are guarded against repeating.
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        private void SetCommands()
        {
            FaireOppositionCommand = new Command(async () => await ExecuteFaireOpposition());
        }

        private async Task ExecuteFaireOpposition()
        {
            // Each tap sends the same navigation event twice: once to analytics with action and
            // button properties, and once to the page tracker.
            Microsoft.AppCenter.Analytics.Analytics.TrackEvent($"{GetType().FullName}", new Dictionary<string, string>()
            {
                {"ACTION", "Navigate"},
                {"BUTTON", "faire-opposition"}
            });
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.FAIRE_OPPOSITION_EVENT, GestureAction.Navigate, "faire-opposition");
            // The session is checked at tap time, so a login that finished after construction is
            // taken into account.
            if (mSessionService.CurrentUser != null)
            {
                // A signed-in user with a null or empty card list gets no navigation; only the
                // tracking above happens.
                if (mCards != null && mCards.Count > 0)
                {
                    await Navigation.PushAsync(new Step1(mCards));
                }
            }
            else
            {
                // Stored before pushing Login so the login flow knows Step1 is the page to open
                // afterwards.
                mSessionService.RedirectAfterLogin = typeof(Step1);
                await Navigation.PushAsync(new Views.Login.Login());
            }
        }
        #endregion

        #region Lifecycle

        private async Task LoadTabbedMainMenu()
        {
            // The null check means the translations are fetched and the menu is created only on
            // the first appearance.
            if (VMTabbedMainMenu == null)
            {
                TabbedMainMenuTranslations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("TabbedMainMenu");
                VMTabbedMainMenu = new VMTabbedMainMenu(Navigation, TabbedMainMenuTranslations, TabbedMainMenuType.Other);
            }
        }

        private async Task OnAppearingAsync()
        {
            await LoadTabbedMainMenu();

            // The menu is built before the loader is shown, so that step is not covered by it.
            await ShowLoaderAsync();
            await LoadTranslationsAsync();
            // The flag falls back to false, so a missing key leaves opposition enabled.
            var result = await App.CurrentApp.Handler.MauiContext.Services.GetService<IRegistryService>().GetBoolean(new GetRegistryValueRequest()
            {
                Key = "IsOppositionDisabled",
                DefaultValue = false
            });
            if (!result.Value)
            {
                // Signed-out users see the section straight away and are sent to login by the
                // command. Signed-in users see it only when cards exist.
                if(App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentUser != null)
                {
                    await GetCardsAsync();
                }
                else
                {
                    IsStopCardVisible = true;
                }
            }

            // Reached on both branches, but only if none of the awaited calls throws.
            await HideLoaderAsync();
        }


        private async Task LoadTranslationsAsync()
        {
            string page = "FaireOpposition";
            List<Translation> translations;
            translations = await mTranslationService.GetPageTranslationsAsync(page);
            
            // First throws InvalidOperationException when a label is missing, which aborts the
            // rest of the loading. Each label below must exist in the page's translations.
            PageTitle = translations.First(t => t.LabelName == "FaireOpposition_Title").Text;
            InfoLabel = translations.First(t => t.LabelName == "FaireOpposition_Label_Info").Text;
            TelephoneLabel = translations.First(t => t.LabelName == "FaireOpposition_Label_TelephoneLabel").Text;
            TelephoneInfoBottom = translations.First(t => t.LabelName == "FaireOpposition_Label_InfoBottom").Text;
            // The repository path and the translated relative path are joined with no separator,
            // so any slash must already be in one of them.
            TelephoneImage = App.CurrentApp.Handler.MauiContext.Services.GetService<IConfigurationService>().Configuration.APIs.RepositoryPath + translations.First(t => t.LabelName == "FaireOpposition_Image_Telephone").Text;
            TelephoneImageNumber = translations.First(t => t.LabelName == "FaireOpposition_Number_TelephoneImageNumber").Text;
            ApplicationButtonText = translations.First(t => t.LabelName == "FaireOpposition_Button_ApplicationButtonText").Text;
            ApplicationInfoBottom = translations.First(t => t.LabelName == "FaireOpposition_Label_ApplicationInfoBottom").Text;

            // Argument 0 is "tel: " plus the number and argument 1 is the image URL. For a number
            // "123" the first argument is "tel: 123".
            var telephoneHTML = string.Format(translations.First(t => t.LabelName == "FaireOpposition_TelephoneHtml").Text, "tel: " + TelephoneImageNumber, TelephoneImage);

            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                // On iOS a viewport meta tag is prepended at position 0, ahead of the formatted
                // HTML.
                telephoneHTML = telephoneHTML.Insert(0, "<meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1' />");
            }
            TelephoneHTML = telephoneHTML;

            ApplicationLabel = translations.First(t => t.LabelName == "FaireOpposition_Label_ApplicationLabel").Text;
        }


        private async Task GetCardsAsync()
        {
            // A fetch happens only when no list was supplied or fetched before. An empty list
            // passed in is kept as is.
            if(mCards == null)
            {
                // The current contract is cleared before the request is sent.
                mSessionService.CurrentContract = null;
                var response = await App.CurrentApp.Handler.MauiContext.Services.GetService<IOppositionService>().GetStep1Async(new GetOppositionStep1Request()
                {
                    PersonNumber = mSessionService.CurrentUser.PersonNumber
                });
                // On a missing header or a failed request, mCards stays null, so the next
                // appearance tries again.
                if (response.Header != null && response.Header.IsSuccess)
                {
                    mCards = response.Cards;
                }
            }
            // For a null list the lifted comparison is false, so the section stays hidden unless
            // at least one card exists.
            if (mCards?.Count > 0)
            {
                IsStopCardVisible = true;
            }
        }

        #endregion
    }
}
