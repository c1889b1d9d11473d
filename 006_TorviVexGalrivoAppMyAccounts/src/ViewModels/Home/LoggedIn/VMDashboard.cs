/*
 * Drives the logged-in home page. On each appearance it loads the tab menu and translations, asks
 * the dashboard service for the customer's contracts, and either turns each contract into a card
 * view model or sets up a no-contract layout, then fades the page in. Once the page is visible it
 * may push a detail page for the first contract and show the card document popup. It then fills
 * the last operations and next withdrawals sections and the money button from two further service
 * calls. State is shared through the session and credentials services: the cached menu, the
 * skipped-dashboard flag, the first name, the current contract and the documents popup list.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.PrivateArea;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Registry;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Home.LoggedIn.MiniCardsTemplates;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail;
using TorviVex.Galrivo.App.MyAccounts.Views.FAQ;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.General;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.General;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using TorviVex.Galrivo.App.MyAccounts.Web.PrivateArea;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;
using TorviVex.Galrivo.App.MyAccounts.Web.Registry;
using Microsoft.Extensions.DependencyInjection;
using MesComptes.Model.Web.Menu;
using MesComptes.ViewModels.Shared.TabbedMenus;
using MesComptes.Web.Menu;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;
using Microsoft.Maui.Storage;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Home.LoggedIn
{
    public class VMDashboard : PageViewModel
    {
        #region Private Members
        /// <summary>
        /// Kept apart from the base Navigation property and used only by DiscoverGuides; both come
        /// from the same constructor argument.
        /// </summary>
        private INavigation mNavigation;
        private ScrollView _scrollViewMain;
        private StackLayout _customerNameHeader;
        /// <summary>
        /// Message for the dialog shown after the dashboard loads. It is set once in the
        /// constructor and never cleared, so the dialog comes back on each appearance while it is
        /// not blank.
        /// </summary>
        private string _popupMsg;
        private string _popupOK;
        /// <summary>
        /// Card type text from the last dashboard response. It is formatted into the card popup's
        /// title and message, so it must be set before ShowDocumentPopup runs.
        /// </summary>
        private string _cardTypes;
        /// <summary>
        /// Every non-null contract from the last dashboard response, including those that get no
        /// card (indebtedness or unknown type codes). It is handed to the last operations section.
        /// </summary>
        private List<Contract> _contractList;
        private LastOperationsSection _sectionLastOperation;
        private NextWithdrawalsSection _sectionNextWithdrawals;
        /// <summary>
        /// Chooses between the two money intro pages. It stays false until a dashboard response
        /// passes the success and current-user checks.
        /// </summary>
        private bool _useNeedMoneyV2;
        #endregion

        #region Services
        private readonly IATInternetTracker mAtInternetService;
        private readonly ISessionService mSessionService;
        private readonly ITranslationService mTranslationService;
        private readonly ICredentialsService mCredentialsService;
        private readonly IDashboardService mDashboardService;
        private readonly INativePages mNativePages;
        #endregion

        #region Public Members
        private Dictionary<string, string> mTranslations;
        private string mDate;
        private Color mBackgroundColour;
        private ObservableCollection<VMCardBase> mCardsInfo;
        private bool mIsContractsSectionVisible;
        private bool mIsEggCustomerInfoSectionVisible;
        private string mNoContractsHeading;
        private Thickness mPageMargin;
        private GridLength mHeadingBottomMargin;
        private string mName;
        private VMLastOperationsSection mLastOperationSection;
        private VMNextWithdrawalsSection mNextWithdrawalsSection;
        private bool mIsLoadingVisible;
        private bool mIsLoadingDone;
        private string mCustomerName;
        private bool mIsINeedMoneyVisible;
        private StackLayout mStackContent;
        private Grid mGridContent;
        private bool mIsContentHubShown;
        private string mContentHubBackground;
        private Dictionary<string, string> mTabbedMainMenuTranslations;
        private VMTabbedMainMenu mVMTabbedMainMenu;
        #endregion

        #region Constructors
        /// <summary>
        /// The page argument must be a Dashboard, because its section views are read here and its
        /// navigation bar is shown later. Any other page type makes these casts throw
        /// InvalidCastException.
        /// </summary>
        public VMDashboard(INavigation navigation, Page page, ScrollView scrollViewMain, StackLayout customerNameHeader, TitleBarDTO titleBarInfo, string popupMsg = "", string popupOk = "") : base(navigation, page, titleBarInfo)
        {
            mNavigation = navigation;
            IsContractsSectionVisible = true;
            _popupMsg = popupMsg;
            _popupOK = popupOk;
            _sectionLastOperation = ((Dashboard)page).SectionLastOperations;
            _sectionNextWithdrawals = ((Dashboard)page).SectionNextWithdrawals;

            // Services are resolved from the running app's container rather than injected, so the
            // app handler must already exist when this view model is built.
            mSessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();
            mAtInternetService = App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>();
            mTranslationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();
            mCredentialsService = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>();
            mDashboardService = App.CurrentApp.Handler.MauiContext.Services.GetService<IDashboardService>();
            mNativePages = App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>();

            IsEggCustomerInfoSectionVisible = false;
            BackgroundColour = (Color)Application.Current.Resources["galleryGrey"];
            _scrollViewMain = scrollViewMain;
            _customerNameHeader = customerNameHeader;
            // A 1 millisecond fade to zero hides the header and scroll view at once.
            // GetDashboadInfoAsync fades them back in over one second once the data is ready.
            _customerNameHeader.FadeTo(0, 1);
            _scrollViewMain.FadeTo(0, 1);

            // Tagging, commands and the Appearing handler are set up last, after the services and
            // views they use are assigned.
            SetTags();
            SetCommands();
            SetEventHandlers(page);
        }
        #endregion

        #region Private Methods
        private void SetTags()
        {
            // Sends the view model's full type name as an App Center event each time a dashboard
            // view model is created.
            Analytics.TrackEvent(GetType().FullName);
        }

        private void SetCommands()
        {
            FAQCommand = new Command(async () => { await ExecuteShowFAQ(); });
            // The command parameter is converted with Convert.ToInt32, so both the number 1 and
            // the string "1" select the first answer link.
            AnswerCommand = new Command((answerNumber) => { ExecuteShowAnswerLink(answerNumber); });
            VisitGalrivoFrCommand = new Command(() => { RedirectToSite(); });
            GoToINeedMoneyCommand = new Command(async () => { await GoToINeedMoneyAsync(); });
            // OpenCardDocumentCommand is also handed to the card popup in ShowDocumentPopup as the
            // popup's button action.
            OpenCardDocumentCommand = new Command(async () => { await ShowDocumentPDF("CARD"); });
            DiscoverGuidesCommand = new Command(async () => { await DiscoverGuides(); });
        }


        private void RedirectToSite()
        {
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> {
                { "ACTION", "Navigate" },
                { "BUTTON", "redirect_to_site" }
            });

            mAtInternetService.SendEventTag(ATInternetTags.DASHBOARD_EGG_EVENT, GestureAction.Navigate, "oneyfr");
            // The target address comes from the Dashboard translation page, looked up by key
            // through the translation service rather than the Translations dictionary.
            Launcher.OpenAsync(new Uri(mTranslationService.GetTranslation("Dashboard", "Dashboard_Link_Egg_Site")));
        }

        private void ExecuteShowAnswerLink(object answerNumber)
        {
            // Answer 1 is tagged under the egg event when the egg section is visible and under the
            // no-product event otherwise. Answer 2 always uses the no-product event. Any other
            // number sends no tag but still tries to open a link.
            if (Convert.ToInt32(answerNumber) == 1)
            {
                var eventTag = IsEggCustomerInfoSectionVisible ? ATInternetTags.DASHBOARD_EGG_EVENT : ATInternetTags.DASHBOARD_NOPRODUCT_EVENT;
                mAtInternetService.SendEventTag(eventTag, GestureAction.Navigate, "partenaires");
            }
            else if (Convert.ToInt32(answerNumber) == 2)
            {
                mAtInternetService.SendEventTag(ATInternetTags.DASHBOARD_NOPRODUCT_EVENT, GestureAction.Navigate, "gamme-galrivo");
            }

            try
            {
                // The key is built from the answer number, so answer 2 reads
                // "Dashboard_NoContracts_Label_LinkHref2". A missing key or a bad address throws
                // and is logged below instead of reaching the command.
                Launcher.OpenAsync(new Uri(Translations["Dashboard_NoContracts_Label_LinkHref" + Convert.ToString(answerNumber)]));
            }
            catch (Exception exc)
            {
                Crashes.TrackError(exc);
                AnalyticsOperations.Log(exc, this.GetType().FullName);
            }
        }

        private void SetEventHandlers(Page page)
        {
            // The handler runs on every appearance, not only the first, so returning to this page
            // reloads the menu, translations and dashboard each time.
            page.Appearing += async (sender, e) => { await OnAppearingAsync(); };
        }

        private async Task OnAppearingAsync()
        {
            // The tab menu is rebuilt before anything else so it exists before the dashboard data
            // arrives.
            await LoadTabbedMainMenu();
            XamarinOperations.ReplaceRootPage(Navigation);
            CustomerName = mCredentialsService.FirstName;
            // The loading flag is raised before any data call. The failure path and the end of
            // GetDashboadInfoAsync lower it again.
            IsLoadingVisible = true;
            // Content hub state is reset so a previous appearance's hub does not show while the
            // new response loads.
            ContentHubBackground = String.Empty;
            IsContentHubShown = false;

            // The loader is shown only once the session reports that the loading screen has ended.
            if (mSessionService.HasLoadingScreenEnded) { await ShowLoaderAsync(); }

            // Translations must be loaded before GetDashboadInfoAsync, which reads many keys from
            // them to build names, cards and headings.
            await LoadTranslationsAsync();
            await GetDashboadInfoAsync();

            if (!String.IsNullOrWhiteSpace(_popupMsg))
            {
                // Only the message and button text are filled in; the title and second button are
                // empty strings.
                var confirmDialog = new VMConfirmDialog("", _popupMsg, _popupOK, "");

                await mNativePages.UneligibleDialog(Navigation, confirmDialog);
                // The popup flag on the native pages service is set back to false once the dialog
                // call returns.
                mNativePages.IsConfirmDialogPopupVisible = false;
            }
        }

        private async Task LoadTabbedMainMenu()
        {
            // The dictionary is stored in a property as well as passed to the menu, so bindings
            // can read it too.
            TabbedMainMenuTranslations = await mTranslationService.GetPageTranslationsDictionaryAsync("TabbedMainMenu");
            VMTabbedMainMenu = new VMTabbedMainMenu(Navigation, TabbedMainMenuTranslations, TabbedMainMenuType.Home);
        }

        private async Task LoadTranslationsAsync()
        {
            Translations = await mTranslationService.GetPageTranslationsDictionaryAsync("Dashboard");

            // Today's date is turned into text with the current culture and parsed back. If that
            // fails, the text is tried as a tick count. Either way Date gets a leading space
            // followed by day/month/four-digit year.
            if (DateTime.TryParse(DateTime.Today.Date.ToString(), out DateTime result))
            {
                // In a .NET custom format the "/" takes the current culture's date separator, so
                // the separator shown follows the device culture.
                Date = " " + result.ToString("dd/MM/yyyy");
            }
            else
            {
                if (long.TryParse(DateTime.Today.Date.ToString(), out long dateAsLong))
                {
                    Date = " " + new DateTime(dateAsLong).ToString("dd/MM/yyyy");
                }
            }
        }

        private async Task ExecuteShowFAQ()
        {
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> {
                { "ACTION", "Navigate" },
                { "BUTTON", "besoin_d_aide" }
            });

            // The App Center event above and this tracker tag both record the same help button
            // tap.
            mAtInternetService.SendEventTag(ATInternetTags.DASHBOARD_EVENT, GestureAction.Navigate, "besoin_d_aide");
            // Pushes the Accueil page onto the base Navigation stack.
            await this.Navigation.PushAsync(new Accueil());
        }

        private async Task GoToINeedMoneyAsync()
        {
            // The loader covers the money service call and is hidden before the push, so the intro
            // page opens without it.
            await ShowLoaderAsync();

            var res = await App.CurrentApp.Handler.MauiContext.Services.GetService<IINeedMoneyService>().GetINeedMoneyAsync(new Model.Web.Products.GetINeedMoneyRequest());
            bool isTCC = false;

            // isTCC is true only when the response exists, its header reports success and
            // ProcessType is exactly lower-case "tcc". A null ProcessType gives false because
            // Equals is called on the literal.
            if (res != null && res.Header != null && res.Header.IsSuccess && "tcc".Equals(res.ProcessType))
            {
                isTCC = true;
            }

            await HideLoaderAsync();

            // The flag comes from the last dashboard response. Before a successful load the first
            // version of the intro page is used.
            if (_useNeedMoneyV2)
            {
                // Both intro pages get the same response, even when it is null or failed, along
                // with the isTCC result.
                await Navigation.PushAsync(new Views.INeedMoneyV2.General.IntroView(res, isTCC));
            }
            else
            {
                await Navigation.PushAsync(new Views.INeedMoney.General.IntroView(res, isTCC));
            }
        }

        public async Task GetDashboadInfoAsync()
        {
            // Redirection is allowed only while the session has not skipped the dashboard. Once
            // the auto-redirect below has run, later requests send false.
            var dashboardResponse = await mDashboardService.GetDashboardAsync(new GetDashboardRequest()
            {
                FrontAllowedToRedirect = !mSessionService.HasSkippedDashboard
            });

            // The response is passed to the shared handler even when it is null, before the
            // success check below.
            await ResponseHelper.ProcessResponseAsync(dashboardResponse, Navigation);

            // A missing or failed dashboard response hides the contracts section, hides the loader,
            // fades the header and scroll view in and stops here. The sections, menu and popups
            // below are then not run.
            if (dashboardResponse == null || dashboardResponse.Header == null || !dashboardResponse.Header.IsSuccess)
            {
                IsContractsSectionVisible = false;
                await HideLoaderAsync();
                IsLoadingVisible = false;
                await _customerNameHeader.FadeTo(1, 1000);
                await _scrollViewMain.FadeTo(1, 1000, Easing.CubicIn);
                return;
            }

            // The background image key is read only when the hub is shown; otherwise it keeps the
            // empty value set on appearing.
            if (dashboardResponse.IsContentHubShown)
            {
                ContentHubBackground = Translations["Dashboard_Image_ContentHub"];
            }

            IsContentHubShown = dashboardResponse.IsContentHubShown;
            var cardsInfo = new List<VMCardBase>();
            _contractList = new List<Contract>();

            // Without a current user the method stops here. The loader is not hidden, the page is
            // not faded in, and no cards are built.
            if (mSessionService.CurrentUser == null) return;
            // The session user's customer is replaced with the one from this response, so other
            // pages read the newest customer data.
            mSessionService.CurrentUser.Customer = dashboardResponse.Customer;
            string firstName = mSessionService.CurrentUser.Customer?.FirstName ?? "";
            // The first name is lower-cased before title-casing because ToTitleCase leaves
            // all-capitals words unchanged; an all-capitals name would otherwise stay in capitals.
            // A missing name gives an empty name after the welcome text.
            Name = Translations["Dashboard_Label_WelcomeText"] + " " + CultureInfo.InvariantCulture.TextInfo.ToTitleCase(firstName.ToLower());

            // The stored first name is updated with the same title-cased value, and CustomerName
            // then reads it back from the credentials service.
            mCredentialsService.UpdateFirstName(CultureInfo.InvariantCulture.TextInfo.ToTitleCase(firstName.ToLower()));
            CustomerName = mCredentialsService.FirstName;

            _useNeedMoneyV2 = dashboardResponse.UseINeedMoneyV2;

            // With no contracts, the partner or no-product layout is shown. The loader flag is set
            // here because that layout has no cards to wait for. With contracts, the contracts
            // section is shown again, as a failed load before may have hidden it.
            if (dashboardResponse.DashboardContracts.Count() > 0)
            {
                IsContractsSectionVisible = true;
                SetPageTagging(ATInternetTags.DASHBOARD);

                // Contracts are handled in response order, and cards are added in that same order,
                // so the card list keeps the order the service sent.
                foreach (DashboardContract dashboardCardResponse in dashboardResponse.DashboardContracts)
                {
                    var contract = dashboardCardResponse.Contract;

                    // A null contract is skipped entirely: it gets no card and is not added to the
                    // contract list.
                    if (contract != null)
                    {
                        // The contract is added before the card checks, so contracts that end up
                        // with no card still reach the last operations section.
                        _contractList.Add(contract);

                        // A card is built when the item succeeded or when its contract has an
                        // unpaid situation. Any other item gets the unavailable card.
                        if (dashboardCardResponse.IsSuccess || dashboardCardResponse.Contract?.UnpaidSituation != null)
                        {
                            // Unpaid products take priority over the type code and always get the
                            // unpaid card.
                            if (dashboardCardResponse.Contract.IsProductUnpaid)
                            {
                                cardsInfo.Add(new VMUnpaidContractCard(Navigation, Translations, dashboardCardResponse.Contract.CurrencySymbol, dashboardCardResponse));
                            }
                            else if (dashboardCardResponse.Contract?.UnpaidSituation?.StatusCode == "INDEBTEDNESS")
                            {
                                // A contract in the "INDEBTEDNESS" state gets no card, but it
                                // stays in the contract list.
                                continue;
                            }
                            else
                            {
                                // Type codes not listed below get no card and no error.
                                switch (dashboardCardResponse.Contract.TypeCode)
                                {
                                    case "RCP":
                                        // An RCP contract gets the RCP card only when its
                                        // corporation code is not "120" and HasCard is true. For
                                        // example, code "120" with HasCard true, or any code with
                                        // HasCard null or false, falls through to the RCD card.
                                        if (dashboardCardResponse.Contract.CorporationCode != "120")
                                        {
                                            if (dashboardCardResponse.Contract.HasCard.HasValue)
                                            {
                                                if (dashboardCardResponse.Contract.HasCard.Value)
                                                {
                                                    cardsInfo.Add(new VMRCPContractCard(Navigation, Translations, dashboardCardResponse.Contract.CurrencySymbol, dashboardCardResponse));
                                                    // This break leaves the whole switch, so the RCD
                                                    // card below is skipped when the RCP card was added.
                                                    break;
                                                }
                                            }
                                        }
                                        cardsInfo.Add(new VMRCDContractCard(Navigation, Translations, dashboardCardResponse.Contract.CurrencySymbol, dashboardCardResponse));
                                        break;


                                    case "RCD":
                                        cardsInfo.Add(new VMRCDContractCard(Navigation, Translations, dashboardCardResponse.Contract.CurrencySymbol, dashboardCardResponse));
                                        break;


                                    case "FIN":
                                    // FIN, PL and FP contracts share one card view model. GXM with
                                    // GHA and REA with PP are grouped the same way below.
                                    case "PL":
                                    case "FP":
                                        cardsInfo.Add(new VMFPFINContractCard(Navigation, Translations, dashboardCardResponse.Contract.CurrencySymbol, dashboardCardResponse));
                                        break;


                                    case "GMP":
                                        cardsInfo.Add(new VMGMPContractCard(Navigation, Translations, dashboardCardResponse.Contract.CurrencySymbol, dashboardCardResponse));
                                        break;

                                    case "GXM":
                                    case "GHA":
                                        cardsInfo.Add(new VMGXMContractCard(Navigation, Translations, dashboardCardResponse.Contract.CurrencySymbol, dashboardCardResponse));
                                        break;

                                    case "REA":
                                    case "PP":
                                        cardsInfo.Add(new VMPPContractCard(Navigation, Translations, dashboardCardResponse.Contract.CurrencySymbol, dashboardCardResponse));
                                        break;
                                }
                            }
                        }
                        else
                        {
                            cardsInfo.Add(new VMUnavailableContractCard(Navigation, Translations, dashboardCardResponse.Contract.CurrencySymbol, dashboardCardResponse));
                        }
                    }
                }

                // The list is built first and handed over as a new collection, so the bound view
                // gets one replacement instead of one change per card.
                CardsInfo = new ObservableCollection<VMCardBase>(cardsInfo);
            }
            else
            {
                // With no contracts, the cards collection keeps whatever value it held before.
                IsContractsSectionVisible = false;
                // Identifier types containing "IAD" get the egg layout, with a fixed margin for
                // every platform.
                if (mSessionService.CurrentUser.IdentifierType != null && mSessionService.CurrentUser.IdentifierType.Contains("IAD"))
                {
                    IsEggCustomerInfoSectionVisible = true;
                    NoContractsHeading = Translations["Dashboard_Label_Egg_Heading"];
                    HeadingBottomMargin = new GridLength(30);
                    PageMargin = new Thickness(15, 0);
                    SetPageTagging(ATInternetTags.DASHBOARD_EGG);
                }
                else
                {
                    NoContractsHeading = Translations["Dashboard_NoContracts_Title"];
                    // The no-product layout uses a 40 heading gap and 12 side margin on Android,
                    // and 50 and 20 on other platforms.
                    HeadingBottomMargin = DeviceInfo.Platform == DevicePlatform.Android ? new GridLength(40) : new GridLength(50);
                    PageMargin = DeviceInfo.Platform == DevicePlatform.Android ? new Thickness(12, 0) : new Thickness(20, 0);
                    SetPageTagging(ATInternetTags.DASHBOARD_NOPRODUCT);
                }
                // Both no-contract layouts switch the page background from the grey set in the
                // constructor to white.
                BackgroundColour = (Color)Application.Current.Resources["white"];
                IsLoadingDone = true;
            }

            // Both sections are built before their data is fetched and are filled once
            // GetDashboadOpsWithdrawsAsync returns below. The contract list built above is passed
            // to the operations section.
            LastOperationSection = new VMLastOperationsSection(Navigation, Translations, null, _contractList, true);
            _sectionLastOperation.AnimageGif();

            NextWithdrawalsSection = new VMNextWithdrawalsSection(Navigation, Translations, null, true);
            _sectionNextWithdrawals.AnimageGif();

            // The failure path above has already returned, so this success check always passes
            // here.
            if (dashboardResponse?.Header != null && dashboardResponse.Header.IsSuccess)
            {
                // The menu is fetched only while the session has none cached. It is cached only on
                // success, so a failed fetch is retried on the next appearance.
                if (mSessionService.ConnectedMenuResponse == null)
                {
                    var appMenuResponse = await App.CurrentApp.Handler.MauiContext.Services.GetService<IAppMenuService>().GetAppMenu(new GetAppMenuRequest()
                    {
                        DeviceIdiom = DeviceInfo.Idiom == DeviceIdiom.Tablet ? "TABLET" : "SMARTPHONE",
                        DevicePlatform = DeviceInfo.Platform == DevicePlatform.Android ? "ANDROID" : "IOS",
                        IgnoreNewUnpaid = RedirectionHelper.ShouldIgnoreNewUnpaid(),
                        TokenExpiry = mSessionService.Token.Expiry,
                        Token = mSessionService.Token.Token
                    });

                    if (appMenuResponse.Header.IsSuccess)
                    {
                        mSessionService.ConnectedMenuResponse = appMenuResponse;
                    }
                }
            }

            // The loader is hidden and the flags are updated before the remaining service calls,
            // so the page becomes usable while the sections and money button are still loading.
            await HideLoaderAsync();
            IsLoadingDone = true;
            IsLoadingVisible = false;

            // Android fades the header in before showing the navigation bar; other platforms show
            // the bar first and then fade.
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                await _customerNameHeader.FadeTo(1, 1000);
                ((Dashboard)Page).ShowNavigationBar();
            }
            else
            {
                ((Dashboard)Page).ShowNavigationBar();
                await _customerNameHeader.FadeTo(1, 1000);
            }

            await _scrollViewMain.FadeTo(1, 1000, Easing.CubicIn);

            // The first contract's detail page opens automatically only when the response asks for
            // it, no redirection is already running, and the dashboard has not been skipped before
            // in this session.
            if (!mSessionService.IsRedirecting && dashboardResponse.RedirectToProductDetail && dashboardResponse.DashboardContracts.FirstOrDefault() != null && !mSessionService.HasSkippedDashboard)
            {
                // A first contract with an unpaid situation is never redirected.
                if (dashboardResponse.DashboardContracts.FirstOrDefault()?.Contract?.UnpaidSituation == null)
                {
                    // The flag is set before the push, so the redirect happens at most once per
                    // session, including for type codes below that lead to no page, such as PL or
                    // GHA.
                    mSessionService.HasSkippedDashboard = true;
                    switch (dashboardResponse.DashboardContracts.FirstOrDefault()?.Contract?.TypeCode)
                    {
                        case "RCP":
                        case "RCD":
                        case "REA":
                        case "GMP":
                        case "GXM":
                        case "PP":
                            await Navigation.PushAsync(new Detail(dashboardResponse.DashboardContracts.FirstOrDefault()?.Contract));
                            break;
                        case "FIN":
                        case "FP":
                            // FIN and FP contracts open the repayment detail page; the other
                            // listed codes open the general detail page.
                            await Navigation.PushAsync(new RepaymentDetail(dashboardResponse.DashboardContracts.FirstOrDefault()?.Contract));
                            break;
                    }
                }
            }

            // The first-login work runs once: the flag is cleared here, after the card popup is
            // queued and before the consent is sent.
            if (mCredentialsService.IsFirstTimeLoggingWithUser)
            {
                //If user has a card contract, display the card terms & conditions popup
                if (dashboardResponse.HasCardContract)
                {
                    mCredentialsService.UpdateDocumentsList(true, "Card", false);
                }

                mCredentialsService.UpdateFirstTimeLoggingWithUser(false);
                // The consent values kept in the credentials service are sent on first login.
                await mDashboardService.SetTrackingConsentAsync(new SetTrackingConsentRequest() { ConsentValues = mCredentialsService.UserConsent });
            }

            _cardTypes = dashboardResponse.CardTypes;
            // This runs after the possible auto-redirect push, so the popup may appear while the
            // detail page is on top.
            await ShowDocumentPopup();

            // The operations and withdrawals call is made last among the page setup steps, after
            // the page is shown and any popup has closed.
            var operationsWithdrawalsResponse = await mDashboardService.GetDashboardOpsWithdrawsAsync(new GetDashboardOperationsWithdrawalsRequest());

            if (operationsWithdrawalsResponse != null && operationsWithdrawalsResponse.Header != null
                && operationsWithdrawalsResponse.Header.IsSuccess)
            {
                // Each section gets its own success flag from the response, so one list can load
                // while the other fails.
                LastOperationSection.IsCallSuccess = operationsWithdrawalsResponse.IsStatementTransactionsSuccess;
                LastOperationSection.Transactions = operationsWithdrawalsResponse.StatementTransactions;
                NextWithdrawalsSection.IsCallSuccess = operationsWithdrawalsResponse.IsWithdrawalsSuccess;
                NextWithdrawalsSection.Withdrawals = operationsWithdrawalsResponse.Withdrawals;
            }

            // Loading is ended for both sections whether the call succeeded or not. After a failed
            // call they keep the values they were built with.
            LastOperationSection.IsLoading = false;
            NextWithdrawalsSection.IsLoading = false;

            var needMoneyResponse = await mDashboardService.GetDashboardNeedMoneyAsync(new GetDashboardNeedMoneyRequest());

            if (needMoneyResponse != null && needMoneyResponse.Header != null
                && needMoneyResponse.Header.IsSuccess)
            {
                // The first contract whose type code upper-cases to "RCP" becomes the session's
                // current contract. With no RCP contract the current contract is left as it was.
                if (dashboardResponse.DashboardContracts.FirstOrDefault(x => x.Contract?.TypeCode?.ToUpper() == "RCP") != null)
                {
                    mSessionService.CurrentContract = dashboardResponse.DashboardContracts.FirstOrDefault(x => x.Contract?.TypeCode?.ToUpper() == "RCP").Contract;
                }

                // The button's visibility changes only on a successful response; otherwise it
                // keeps its previous value.
                IsINeedMoneyVisible = needMoneyResponse.ShowINeedMoneyButton;
            }

            // On iOS the padding is set to zero and then to 15 on each side, so the final
            // assignment is always a change from the value before it.
            if (StackContent is not null && DeviceInfo.Platform == DevicePlatform.iOS)
            {
                StackContent.Padding = new Thickness(0);
                StackContent.Padding = new Thickness(15, 0);
            }
        }

        private async Task ShowDocumentPDF(string documentType)
        {
            // IsBusy stops a second tap from starting another run while the first is still
            // waiting.
            if (IsBusy) { return; }
            else { IsBusy = true; }

            await ShowLoaderAsync();
            // The document path is read from the registry service under this key, with false as
            // the default value.
            string galrivo_Card_Document_URL = "Galrivo_Card_Document_URL";
            GetRegistryValueRequest RequestContract = new GetRegistryValueRequest()
            {
                Key = galrivo_Card_Document_URL,
                DefaultValue = false
            };
            GetRegistryStringValueResponse ResponseContract = await App.CurrentApp.Handler.MauiContext.Services.GetService<IRegistryService>().GetString(RequestContract);
            string PathContract = "";
            // An empty or missing registry value leaves the path empty, and nothing is opened.
            if (ResponseContract != null && !string.IsNullOrEmpty(ResponseContract.Value))
            { PathContract = ResponseContract.Value; }

            if (!string.IsNullOrWhiteSpace(PathContract))
            {
                // The registry value is a relative path appended to the configured repository path
                // before the launcher opens it.
                PathContract = App.CurrentApp.Handler.MauiContext.Services.GetService<IConfigurationService>().Configuration.APIs.RepositoryPath + PathContract;
                await Launcher.OpenAsync(PathContract);
            }

            await HideLoaderAsync();

            // On iOS the document popup is checked again after the launcher returns.
            if (DeviceInfo.Platform == DevicePlatform.iOS)
                await ShowDocumentPopup();

            // The busy flag is cleared only after the loader is hidden and any iOS popup has
            // closed.
            IsBusy = false;
        }

        /// <summary>
        /// Only the last entry of the documents popup list is examined, and only "card" in any
        /// letter case shows a popup. Any other last entry shows nothing, even when earlier entries
        /// are "card".
        /// </summary>
        public async Task ShowDocumentPopup()
        {
            var popups = mCredentialsService.DocumentsPopups;

            if (popups != null && popups.Any())
            {
                string lastPopup = popups.Last();
                if (lastPopup != null)
                {
                    lastPopup = lastPopup.ToLower();
                    if (lastPopup == "card")
                    {
                        string cardType = _cardTypes;
                        // The card types string fills the {0} slot of the title and message
                        // translations, and the popup's button runs OpenCardDocumentCommand.
                        var cardPopup = new VMDocumentPopup(string.Format(Translations["Dashboard_Label_CardPopIn_CardTitle"], cardType), string.Format(Translations["Dashboard_Label_CardPopIn_CardMessage"], cardType), Translations["Dashboard_Label_CardPopIn_CardButton"], OpenCardDocumentCommand, this);
                        // The list is updated with false for "Card" before the popup is awaited;
                        // the first-login step makes the matching call with true.
                        mCredentialsService.UpdateDocumentsList(false, "Card", false);

                        await mNativePages.DocumentPopup(Navigation, cardPopup, this);
                        mNativePages.IsConfirmDialogPopupVisible = false;
                    }
                }
            }
        }

        private async Task DiscoverGuides()
        {
            // Opens the content hub guides in a web view page whose address and top title come
            // from the Dashboard translations.
            await mNavigation.PushAsync(new WebViewPage(Translations["Dashboard_ContentHub_Button_Url"], Translations["Dashboard_ContentHub_Button_TopTitle"], false, false, true));
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Replaced as a whole by GetDashboadInfoAsync. Each element is one of the contract card
        /// view models chosen by type code and unpaid state.
        /// </summary>
        public ObservableCollection<VMCardBase> CardsInfo
        {
            get
            {
                return mCardsInfo;
            }
            set
            {
                SetProperty(ref mCardsInfo, value);
            }
        }

        /// <summary>
        /// The Dashboard translation page, keyed by translation name. Most texts built on this page
        /// read from it, so a missing key throws KeyNotFoundException at the point of use.
        /// </summary>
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

        public Color BackgroundColour
        {
            get { return mBackgroundColour; }
            set
            {
                SetProperty(ref mBackgroundColour, value);
            }
        }

        /// <summary>
        /// Holds today's date formatted in LoadTranslationsAsync, with a leading space so it can
        /// follow a label directly.
        /// </summary>
        public string Date
        {
            get
            {
                return mDate;
            }
            set
            {
                SetProperty(ref mDate, value);
            }
        }

        /// <summary>
        /// Set to true as soon as the no-contract layout is ready, and again at the end of a
        /// successful load. The failure path leaves it unchanged.
        /// </summary>
        public bool IsLoadingDone
        {
            get
            {
                return mIsLoadingDone;
            }
            set
            {
                SetProperty(ref mIsLoadingDone, value);
            }
        }

        /// <summary>
        /// Set true in the constructor, false on a failed load or when there are no contracts, and
        /// true again when contracts come back.
        /// </summary>
        public bool IsContractsSectionVisible
        {
            get { return mIsContractsSectionVisible; }
            set
            {
                SetProperty(ref mIsContractsSectionVisible, value);
            }
        }

        /// <summary>
        /// True only for customers with no contracts whose identifier type contains "IAD". It also
        /// picks which event tag answer link 1 sends.
        /// </summary>
        public bool IsEggCustomerInfoSectionVisible
        {
            get { return mIsEggCustomerInfoSectionVisible; }
            set
            {
                SetProperty(ref mIsEggCustomerInfoSectionVisible, value);
            }
        }

        public VMLastOperationsSection LastOperationSection
        {
            get { return mLastOperationSection; }
            set
            {
                SetProperty(ref mLastOperationSection, value);
            }
        }

        public VMNextWithdrawalsSection NextWithdrawalsSection
        {
            get { return mNextWithdrawalsSection; }
            set
            {
                SetProperty(ref mNextWithdrawalsSection, value);
            }
        }

        public string NoContractsHeading
        {
            get { return mNoContractsHeading; }
            set
            {
                SetProperty(ref mNoContractsHeading, value);
            }
        }

        public GridLength HeadingBottomMargin
        {
            get { return mHeadingBottomMargin; }
            set
            {
                SetProperty(ref mHeadingBottomMargin, value);
            }
        }

        public Thickness PageMargin
        {
            get { return mPageMargin; }
            set
            {
                SetProperty(ref mPageMargin, value);
            }
        }

        /// <summary>
        /// The welcome text from the translations followed by the title-cased first name.
        /// </summary>
        public string Name
        {
            get { return mName; }
            set { SetProperty(ref mName, value); }
        }

        /// <summary>
        /// Raised at the start of each appearance and lowered once the dashboard load ends, either
        /// on failure or after the page fades in.
        /// </summary>
        public bool IsLoadingVisible
        {
            get
            {
                return mIsLoadingVisible;
            }
            set
            {
                SetProperty(ref mIsLoadingVisible, value);
            }
        }

        /// <summary>
        /// Set from the credentials service on appearing and again after the dashboard response
        /// updates the stored first name.
        /// </summary>
        public string CustomerName
        {
            get
            {
                return mCustomerName;
            }
            set
            {
                SetProperty(ref mCustomerName, value);
            }
        }

        public bool IsINeedMoneyVisible
        {
            get
            {
                return mIsINeedMoneyVisible;
            }
            set
            {
                SetProperty(ref mIsINeedMoneyVisible, value);
            }
        }

        /// <summary>
        /// Not assigned in this class. When it has been set, the iOS padding step at the end of
        /// GetDashboadInfoAsync changes it.
        /// </summary>
        public StackLayout StackContent
        {
            get
            {
                return mStackContent;
            }
            set
            {
                SetProperty(ref mStackContent, value);
            }
        }

        public Grid GridContent
        {
            get
            {
                return mGridContent;
            }
            set
            {
                SetProperty(ref mGridContent, value);
            }
        }

        /// <summary>
        /// Taken from each successful dashboard response. It is reset to false on every appearance
        /// before the call.
        /// </summary>
        public bool IsContentHubShown
        {
            get
            {
                return mIsContentHubShown;
            }
            set
            {
                SetProperty(ref mIsContentHubShown, value);
            }
        }

        public string ContentHubBackground
        {
            get
            {
                return mContentHubBackground;
            }
            set
            {
                SetProperty(ref mContentHubBackground, value);
            }
        }

        public Dictionary<string, string> TabbedMainMenuTranslations
        {
            get => mTabbedMainMenuTranslations;
            set => SetProperty(ref mTabbedMainMenuTranslations, value);
        }

        /// <summary>
        /// Rebuilt on every appearance with the Home menu type and the translations loaded just
        /// before.
        /// </summary>
        public VMTabbedMainMenu VMTabbedMainMenu
        {
            get => mVMTabbedMainMenu;
            set => SetProperty(ref mVMTabbedMainMenu, value);
        }

        public ICommand FAQCommand { get; set; }
        /// <summary>
        /// Expects 1 or 2 as its parameter; each number picks a tag and the link translation key
        /// ending in that number.
        /// </summary>
        public ICommand AnswerCommand { get; set; }
        public ICommand VisitGalrivoFrCommand { get; set; }
        public ICommand GoToINeedMoneyCommand { get; set; }
        public ICommand OpenCardDocumentCommand { get; set; }
        public ICommand DiscoverGuidesCommand { get; set; }
        #endregion
    }
}
