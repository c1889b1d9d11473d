/*
 * Drives a two-level navigation menu for a signed-in user and handles logout. Each time the host
 * page appears, it rebuilds the tabbed main menu, then builds the menu from a response cached in
 * the session service, fetching it from the app menu service on first use. Picking a level-1 entry
 * fills the level-2 list and switches IsLevel1 off. Picking a level-2 entry maps its
 * AppMenuPageType to a page, browser launch, web view or feedback screen. Services are resolved
 * from App.CurrentApp.Handler.MauiContext, so the class must be built after the app handler
 * exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Plugin.Firebase.CloudMessaging;
using Plugin.Firebase.Crashlytics;
using System.Collections.ObjectModel;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Master
{
    using System.Collections.ObjectModel;
    using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
    using MesComptes.Model.Web.Menu;
    using TorviVex.Galrivo.App.MyAccounts.Web.PrivateArea;
    using TorviVex.Galrivo.App.MyAccounts.Model.Web.PrivateArea;
    using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
    using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
    using TorviVex.Galrivo.App.MyAccounts.Model.Common;
    using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
    using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TitleBar;
    using Microsoft.Extensions.DependencyInjection;
    using TorviVex.Galrivo.App.MyAccounts.Views;
    using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
    using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
    using MesComptes.ViewModels.Shared.TabbedMenus;
    using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
    using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
    using System.ComponentModel;
    using Microsoft.Maui.ApplicationModel;
    using Microsoft.Maui.Controls;
    using TorviVex.Galrivo.App.MyAccounts.Helpers;
    using TorviVex.Galrivo.App.MyAccounts.Utilities;
    using MesComptes.Web.Menu;
    using Microsoft.Maui.Devices;
    using TorviVex.Galrivo.App.MyAccounts.Services.Data;
    using MesComptes.Services.Dorroro;
    using Java.Lang;
    using Newtonsoft.Json.Linq;
    using System.Reflection;
    using CommunityToolkit.Maui.Core.Extensions;

    public class VMConnectedMenu : BaseViewModel
    {
        #region Properties

        public Grid GridContent { get; set; }
        
        /// <summary>
        /// Entries bound in the level-1 view. BuildMenuAsync replaces the whole collection, which
        /// becomes null when the response has no MenuItems.
        /// </summary>
        public ObservableCollection<VMAppMenuItemLevel1> VMMenuItemsLevel1
        {
            get => mVMMenuItemsLevel1;
            set => SetPropertyValue(ref mVMMenuItemsLevel1, value);
        }

        /// <summary>
        /// Children of the selected level-1 entry. ExecMenuItemLevel1Selected copies them into a
        /// new collection on each selection.
        /// </summary>
        public ObservableCollection<VMAppMenuItemLevel2> VMMenuItemsLevel2
        {
            get => mVMMenuItemsLevel2;
            set => SetPropertyValue(ref mVMMenuItemsLevel2, value);
        }

        public ICommand MenuItemLevel1SelectedCommand { get; set; }
        public ICommand MenuItemLevel2SelectedCommand { get; set; }
        public ICommand LogoutCommand { get; set; }
        public ICommand LogoutConfirmCommand { get; set; }

        public bool IsLoggedIn
        {
            get => mIsLoggedIn;
            set => SetProperty(ref mIsLoggedIn, value);
        }

        //Menu level 1
        public string LogoutLabel
        {
            get => mLogoutLabel;
            set => SetProperty(ref mLogoutLabel, value);
        }

        //Menu level 1
        public string AppVersionLabel
        {
            get => mAppVersionLabel;
            set => SetProperty(ref mAppVersionLabel, value);
        }

        public string StringVersionNumber
        {
            get => mStringVersionNumber;
            set => SetProperty(ref mStringVersionNumber, value);
        }
        public string EnvironmentLabel
        {
            get => mEnvironmentLabel;
            set => SetProperty(ref mEnvironmentLabel, value);
        }
        public bool IsEnvironmentLabelVisible
        {
            get => mIsEnvironmentLabelVisible;
            set => SetProperty(ref mIsEnvironmentLabelVisible, value);
        }

        /// <summary>
        /// True shows the level-1 list and false the level-2 list. Level-1 selection sets it false,
        /// and GoBackToLevel1 and most level-2 navigations set it back to true.
        /// </summary>
        public bool IsLevel1
        {
            get => mIsLevel1;
            set => SetProperty(ref mIsLevel1, value);
        }

        public VMTitleBar VMLevel2TitleBar
        {
            get => mVMLevel2TitleBar;
            set => SetProperty(ref mVMLevel2TitleBar, value);
        }

        public VMTitleBar VMLevel1TitleBar
        {
            get => mVMLevel1TitleBar;
            set => SetProperty(ref mVMLevel1TitleBar, value);
        }

        public Dictionary<string, string> TabbedMainMenuTranslations
        {
            get => mTabbedMainMenuTranslations;
            set => SetProperty(ref mTabbedMainMenuTranslations, value);
        }

        public VMTabbedMainMenu VMTabbedMainMenu
        {
            get => mVMTabbedMainMenu;
            set => SetProperty(ref mVMTabbedMainMenu, value);
        }

        #endregion

        #region Attributes

        private readonly ITranslationService mTranslationService;
        private readonly ISessionService mSessionService;
        private readonly IATInternetTracker mAtInternetTracker;

        private bool mIsLoggedIn;
        private string mLogoutLabel;
        private string mAppVersionLabel;
        private string mStringVersionNumber;
        private string mEnvironmentLabel;
        private bool mIsEnvironmentLabelVisible;
        private bool mIsLevel1;

        private VMTitleBar mVMLevel2TitleBar;
        private VMTitleBar mVMLevel1TitleBar;
        private ObservableCollection<VMAppMenuItemLevel1> mVMMenuItemsLevel1;
        private ObservableCollection<VMAppMenuItemLevel2> mVMMenuItemsLevel2;

        private Dictionary<string, string> mTabbedMainMenuTranslations;
        private VMTabbedMainMenu mVMTabbedMainMenu;

        /// <summary>
        /// Translation page key used in BuildMenuAsync to look up the services header text.
        /// </summary>
        private readonly string pageName = "Menu";

        #endregion

        #region Events

        /// <summary>
        /// Raised by ShowDropoutAsync with this view model as sender and null event arguments.
        /// </summary>
        public event EventHandler CloseButtonClicked;

        #endregion

        #region Constructeurs

        /// <summary>
        /// The page is needed only to hook its Appearing event. The menu itself is built later, on
        /// each appearance, not here.
        /// </summary>
        public VMConnectedMenu(Page page)
        {
            // Set through the field, so the level-1 view is the starting state with no change
            // notification.
            mIsLevel1 = true;
            mSessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();
            mTranslationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();
            mAtInternetTracker = App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>();
            // Level-1 title bar with no titles and a close action that pops the current page.
            VMLevel1TitleBar = new VMTitleBar(Application.Current.MainPage.Navigation, "", "", false, true, closeMenu: CloseMenu);
            var environmnent = App.CurrentApp.Handler.MauiContext.Services.GetService<IConfigurationService>().Configuration.Environment;
            // The environment label shows in every environment except PRD. Its leading space
            // separates it from the text placed before it.
            IsEnvironmentLabelVisible = environmnent != TorviVex.Galrivo.App.MyAccounts.Model.Common.Environment.PRD;
            EnvironmentLabel = " " + environmnent;
            StringVersionNumber = App.CurrentApp.Handler.MauiContext.Services.GetService<IAppVersion>().GetVersion();

            SetEventHandlers(page);
            SetCommands();
        }

        private void SetEventHandlers(Page page)
        {
            // Every appearance reloads the tabbed menu and rebuilds the menu list, not just the
            // first one.
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        private void SetCommands()
        {
            MenuItemLevel1SelectedCommand = new Command((item) => ExecMenuItemLevel1Selected((VMAppMenuItemLevel1)item));
            MenuItemLevel2SelectedCommand = new Command(async (item) => await ExecMenuItemLevel2SelectedAsync((VMAppMenuItemLevel2)item));
            LogoutCommand = new Command(async () => await ExecLogoutAsync());
            LogoutConfirmCommand = new Command(async () => await ExecLogoutConfirmedTappedAsync());
        }

        #endregion

        #region Methodes

        /// <summary>
        /// Only raises CloseButtonClicked. It runs synchronously despite its name.
        /// </summary>
        public void ShowDropoutAsync()
        {
            CloseButtonClicked(this, null);
        }

        /// <summary>
        /// Shows a yes/no confirmation whose yes button is bound to LogoutConfirmCommand, so the
        /// real logout happens in ExecLogoutConfirmedTappedAsync. The translation keys are read
        /// with the dictionary indexer, so a missing key throws KeyNotFoundException.
        /// </summary>
        public async Task ExecLogoutAsync()
        {
            var mdPage = Application.Current.MainPage;
            var Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("ConfirmLogoutPopup");
            var dictionary = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("Global");
            // Reset as soon as the popup is requested, even if the user then answers no.
            mSessionService.HasSkippedDashboard = false;

            await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().
                ConfirmDialogPopup(mdPage.Navigation, new VMConfirmDialog(Translations["ConfirmLogoutPopup_Label_ConfirmLogoutPopupTitle"],
                Translations["ConfirmLogoutPopup_Label_Information"], dictionary["YesButton"], dictionary["NoButton"], LogoutConfirmCommand));
        }
        
        /// <summary>
        /// The order matters: the server logout reads the session token, and the dropout check
        /// runs, before ClearSession empties the session.
        /// </summary>
        public async Task ExecLogoutConfirmedTappedAsync()
        {
            await App.CurrentApp.Handler.MauiContext.Services.GetService<ILogoutService>()
                .LogoutAsync(new LogoutRequest
                {
                    JWTToken = mSessionService.Token.Token
                });

            await DropoutHelper.CheckAndSendDropout();

            mSessionService.ClearSession();

            var app = Application.Current;
            var appDisabledInfo = await Helpers.AppAvailability.IsAppDisabledAsync();
            // Replacing MainPage with a new NavigationPage discards the whole existing navigation
            // stack.
            app.MainPage = new NavigationPage(new Views.Home.Home(appDisabledInfo.Value, true, true));
        }

        /// <summary>
        /// The menu response is cached in the session, so later appearances reuse it and skip the
        /// service call. The steps below change the cached response's lists in place, so removals
        /// and separator changes persist in the session copy.
        /// </summary>
        private async Task BuildMenuAsync()
        {
            var appMenuResponse = mSessionService.ConnectedMenuResponse;
            if (appMenuResponse == null)
            {
                // Any idiom other than tablet is sent as SMARTPHONE, and any platform other than
                // Android is sent as IOS.
                var getAppMenuRequest = new GetAppMenuRequest()
                {
                    DeviceIdiom = DeviceInfo.Idiom == DeviceIdiom.Tablet
                        ? "TABLET" : "SMARTPHONE",

                    DevicePlatform = DeviceInfo.Platform == DevicePlatform.Android
                        ? "ANDROID" : "IOS",

                    IgnoreNewUnpaid = RedirectionHelper.ShouldIgnoreNewUnpaid(),
                    TokenExpiry = mSessionService.Token.Expiry,
                    Token = mSessionService.Token.Token,
                };

                // appeler le service qui récupère le menu en fonction de si le client est Enrôlé ou pas
                appMenuResponse = await App.CurrentApp.Handler.MauiContext.Services.GetService<IAppMenuService>().GetAppMenu(getAppMenuRequest);
                // A failed response is not cached. It is still used for this build, and the next
                // appearance fetches the menu again.
                if (appMenuResponse.Header.IsSuccess)
                {
                    // sauvegarde en session
                    mSessionService.ConnectedMenuResponse = appMenuResponse;
                }
            }

            // Check os and dorroro's user agreement
            // have to remove user agreement for dorroro
            // if os version < 8 services aren't displayed so dorroro doesn't appear
            if (DeviceInfo.Platform == DevicePlatform.Android &&
                Convert.ToInt32(DeviceInfo.VersionString.Split('.')[0]) < 8 ||
                !App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().UserAgreementFeedback)
            {
                // Because && binds tighter than ||, entries are removed on Android with a major
                // version below 8 (for example "7.1.2" splits to 7), or on any platform when
                // UserAgreementFeedback is false.
                var dorroroTranslation = mTranslationService.GetTranslation(pageName, "MenuConnected_Services_Header");
                // The level-1 entry is found by matching its server-supplied Title against the
                // translated services header. If no title matches, nothing is removed.
                var dorroroMenu = appMenuResponse.MenuItems?.FirstOrDefault(l1 => l1.Title == dorroroTranslation);
                dorroroMenu?.Level2Items?.RemoveAll(l2 => l2.PageType == AppMenuPageType.DorroroPage);
            }

            if (appMenuResponse.MenuItems != null)
            {
                // On affiche pas le separateur du dernier enfant de chaque menu level 1
                foreach (var menu1 in appMenuResponse.MenuItems)
                {
                    if (menu1.Level2Items != null && menu1.Level2Items.Any())
                    {
                        // Only the last child of each level-1 entry loses its separator. A level-1
                        // entry with one child therefore shows none.
                        menu1.Level2Items.Last().IsSeparatorVisible = false;
                    }
                }
            }

            // Assigning a new collection raises a single property change rather than per-item
            // notifications.
            VMMenuItemsLevel1 = appMenuResponse.MenuItems?.ToObservableCollection();
            // A trailing space is appended to the server-supplied version label.
            AppVersionLabel = appMenuResponse.AppVersionLabel + " ";
            LogoutLabel = appMenuResponse.LogoutLabel;
        }

        /// <summary>
        /// The tabbed menu is loaded before the menu list is built, and the two run one after the
        /// other, not in parallel.
        /// </summary>
        private async Task OnAppearingAsync()
        {
            await LoadTabbedMainMenu();

            await BuildMenuAsync();
        }

        private void ExecMenuItemLevel1Selected(VMAppMenuItemLevel1 item)
        {
            // The level-2 title bar shows the selected entry's title and a back action that only
            // flips IsLevel1. The level-2 list is left in place.
            VMLevel2TitleBar = new VMTitleBar(Application.Current.MainPage.Navigation, item.Title, "", true, false, goBack: GoBackToLevel1);
            VMMenuItemsLevel2 = item.Level2Items.ToObservableCollection();
            IsLevel1 = false;
        }

        public void GoBackToLevel1()
        {
            IsLevel1 = true;
        }

        public void CloseMenu()
        {
            // The pop is started but not awaited, so the method returns before the page is
            // removed.
            Application.Current.MainPage.Navigation.PopAsync();
        }

        /// <summary>
        /// Navigation is chosen from the DescriptionAttribute on the AppMenuPageType enum field.
        /// When one exists, its Description is used as a type name and the page is created by
        /// reflection with constructor arguments that depend on the page type. Types without the
        /// attribute fall through to the browser, web view and feedback branches.
        /// </summary>
        private async Task ExecMenuItemLevel2SelectedAsync(VMAppMenuItemLevel2 item)
        {
            // Taguage AT INTERNET
            mAtInternetTracker.SendEventTag(ATInternetTags.CONNECTED_MENU_EVENT, GestureAction.Navigate, item.TaggingSection, item.TaggingPage);

            var mdPage = Application.Current.MainPage;

            // Reads the attribute from the enum member's field. The result is an empty array when
            // the member has no Description.
            var pageType = typeof(AppMenuPageType).GetField(item.PageType.ToString()).GetCustomAttributes(
                            typeof(DescriptionAttribute), false) as DescriptionAttribute[];

            if (pageType.Length != 0)
            {
                var page = System.Type.GetType(pageType[0].Description);
                // Page Details
                if (item.PageType == AppMenuPageType.Detail ||
                    item.PageType == AppMenuPageType.CCADetail ||
                    item.PageType == AppMenuPageType.SecurityAssuranceDetail ||
                    item.PageType == AppMenuPageType.SecurityAssuranceNoLevel ||
                    item.PageType == AppMenuPageType.RepaymentDetail)
                {
                    // The first page parameter is deserialized to a Contract only when it is a
                    // JObject. Otherwise contractParam is null.
                    var contractParam = (item.PageParams?[0] as JObject)?.ToObject<Contract>();
                  
                    if (item.PageType == AppMenuPageType.RepaymentDetail)
                    {
                        // RepaymentDetail pages take only the contract. The other detail pages
                        // receive the contract and a null second argument.
                        await mdPage.Navigation.PushAsync((Page)Activator.CreateInstance(page, contractParam));
                    }
                    else
                    {
                        await mdPage.Navigation.PushAsync((Page)Activator.CreateInstance(page, contractParam, null));
                    }
                }
                // FaireOppositionPage
                else if (item.PageType == AppMenuPageType.FaireOpposition)
                {
                    // These two branches return early, so the menu page stays on the stack and
                    // IsLevel1 is not reset.
                    var listCards = (item.PageParams?[0] as JArray)?.ToObject<List<Card>>();
                    await mdPage.Navigation.PushAsync((Page)Activator.CreateInstance(page, listCards));
                    return;
                }
                // PurchaseGuaranteePage
                else if (item.PageType == AppMenuPageType.PurchaseGuarantee || item.PageType == AppMenuPageType.SecurityAssuranceAdvantages)
                {
                    var listEligibilityService = (item.PageParams?[0] as JArray)?.ToObject<List<Model.Customers.Eligibility.Eligibility>>();
                    // The eligibility list goes in the second constructor argument, with null
                    // first.
                    await mdPage.Navigation.PushAsync((Page)Activator.CreateInstance(page, null, listEligibilityService));
                    return;
                }
                else
                {
                    // The whole PageParams list is passed as the single constructor argument.
                    await mdPage.Navigation.PushAsync((Page)Activator.CreateInstance(page, item.PageParams));
                }
                // delete current page from navigation to avoid back button accessing current page
                mdPage.Navigation.RemovePage(mdPage.Navigation.NavigationStack[^2]);
            }
            else if (item.PageType == AppMenuPageType.BrowserPage)
            {
                // The first parameter, with extra query parameters appended, opens outside the
                // app.
                var url = StringOperations.GetUrlWithAppendedParameters(item.PageParams?[0] as string);
                var browserLaunchResult = await Launcher.OpenAsync(new Uri(url));
            }
            else if (item.PageType == AppMenuPageType.WebViewPage)
            {
                var webViewPage = new WebViewPage(item.PageParams[0].ToString(), item.Title,true,false, true);
                if (item.IsUnpaid)
                {
                    // Only unpaid items subscribe, so an expired token in the web view shows the
                    // session-expired flow.
                    webViewPage.IsTokenExpired += WebViewIsTokenExpired;
                }

                await mdPage.Navigation.PushAsync(webViewPage, true);
            }
            else if (item.PageType == AppMenuPageType.DorroroPage)
            {
                await App.CurrentApp.Handler.MauiContext.Services.GetService<IDorroroMaui>().ShowFeedback();
            }
            // Reached by every branch except the two early returns, so the menu reopens at level
            // 1.
            IsLevel1 = true;
        }

        private async void WebViewIsTokenExpired(object sender, EventArgs e)
        {
            // Async void because it is an event handler. Exceptions here are not observed by the
            // page that raised the event.
            await ResponseHelper.ShowSessionExpiredAsync(Application.Current.MainPage.Navigation);
        }

        /// <summary>
        /// A new tabbed menu view model, set to the Menu tab type, is created on each appearance
        /// with freshly loaded translations.
        /// </summary>
        private async Task LoadTabbedMainMenu()
        {
            TabbedMainMenuTranslations = await mTranslationService.GetPageTranslationsDictionaryAsync("TabbedMainMenu");
            VMTabbedMainMenu = new VMTabbedMainMenu(Application.Current.MainPage.Navigation, TabbedMainMenuTranslations, TabbedMainMenuType.Menu);
        }

        #endregion
    }
}
