/*
 * Builds the account detail screen for one contract. Each time the page appears, it loads menu and
 * page translations and fetches the product detail for the contract. It then turns the response
 * into an ordered list of block view models that the view binds to through AccountsInfo. The
 * constructors store the contract, make it the session's current contract, wire the commands and
 * subscribe to the page's Appearing event, which drives the load. Which blocks appear, and in what
 * order, depends on the contract type code, its unpaid status and which parts of the response are
 * present. The response and a few flags from it are kept so the card alert and 'I need money'
 * commands can act on what the last load returned.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.CashAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.DepriciableAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Banners;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Registry;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountDetail.AccountInfo;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.General;
using TorviVex.Galrivo.App.MyAccounts.Views.Num.Activation;
using TorviVex.Galrivo.App.MyAccounts.Web.Registry;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Product;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using MesComptes.Model.Cards;
using MesComptes.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;
using Microsoft.Maui;
using Microsoft.Maui.Layouts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Maui.Hosting;
using Microsoft.Maui.Storage;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.ApplicationModel;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountDetail
{
    /// <summary>
    /// View model for the detail page of a single contract. The contract is fixed at construction,
    /// while everything shown is refilled each time the page appears.
    /// </summary>
    public class VMAccountDetail: PageViewModel
    {
        #region Private Members


        /// <summary>
        /// Contract shown by this page. It is set only in the four-argument constructor, which the
        /// other constructor also runs. Most later steps read its type code, links and currency
        /// symbol.
        /// </summary>
        private readonly Contract mContract;
        private readonly ITranslationService mTranslationService;

        /// <summary>
        /// Last product detail response. The unlock command reads its CardUnlockAlert, so that
        /// command depends on a load having completed.
        /// </summary>
        private GetProductDetailResponse contractData;

        /// <summary>
        /// Taken from the last successful response. Until then it is false, which makes the 'I need
        /// money' command open the first version of the intro view.
        /// </summary>
        private bool _useNeedMoneyV2;

        /// <summary>
        /// Either handed in by the five-argument constructor or built by LoadTranslationsAsync when
        /// still null.
        /// </summary>
        private VMTabbedMenu mVMTabbedMenu;

        private Dictionary<string, string> mTabbedMenuTranslations;
        private Dictionary<string, string> mTranslations;
        private string mDate;
        private ObservableCollection<VMAccountInfoBase> mAccountsInfo;

        private bool mIsTabbedMenuVisible;
        private bool mIsINeedMoneyVisible;
        private Grid mGridContent;
        private bool mIsCardAlertVisible;
        private bool mIsCardAlertActivateVisible;
        private bool mIsCardAlertUnlockVisible;
        private CardAlert mCardAlertActivate;
        private string mCardAlertActivateTitle;
        private string mCardAlertActivateDescription;
        private CardAlert mCardAlertUnlock;
        private string mCardAlertUnlockTitle;
        private string mCardAlertUnlockDescription;
        private Dictionary<string, string> mTabbedMainMenuTranslations;
        private VMTabbedMainMenu mVMTabbedMainMenu;

        #endregion

        #region Constructor

        /// <summary>
        /// Variant for a page that already has a tabbed menu. It first runs the four-argument
        /// constructor, then hides the tabbed menu until GetAccountInfoAsync decides otherwise. It
        /// marks the given menu as showing the detail page and keeps it, so LoadTranslationsAsync
        /// does not build another one; a null menu leaves VMTabbedMenu null and the load builds
        /// one.
        /// </summary>
        public VMAccountDetail(INavigation navigation, Page page, Contract contract, VMTabbedMenu tabbedMenu, TitleBarDTO titleBarInfo) : this(navigation, page, contract, titleBarInfo)
        {
            IsTabbedMenuVisible = false;
            App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract = contract;
            mTranslationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();
            if (tabbedMenu != null)
            {
                tabbedMenu.SelectedPageType = TabbedPageType.Detail;
            }
            SetCommands();
            // Assigned before the constructor returns, so the first Appearing load already sees
            // the supplied menu.
            VMTabbedMenu = tabbedMenu;
        }

        /// <summary>
        /// The contract is stored before SetTags, which reads its tag values, and Appearing is
        /// subscribed last. Nothing is loaded here; the data arrives on the first appearance.
        /// </summary>
        public VMAccountDetail(INavigation navigation, Page page, Contract contract, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mContract = contract;
            // Publishes this contract as the session's current contract as soon as the view model
            // is built.
            App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract = contract;
            mTranslationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();
            SetTags();
            SetCommands();
            SetEventHandlers(page);
        }



        #endregion


        #region Private Methods
        private void SetTags()
        {
            // Sends an analytics event named after the runtime type, carrying the contract's type
            // and status tags, then records the same two tags with the account detail page tag.
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
            {
                {"TypeCode",mContract.GetEnseigneTag()},
                {"StatusCode",mContract.GetEtateCompteTag()}
            });
            SetPageTagging(ATInternetTags.GESTION_COMPTE_DETAIL, mContract.GetEnseigneTag(), mContract.GetEtateCompteTag());
        }

        private void SetEventHandlers(Page page)
        {
            // The handler is added once per view model and runs on every appearance, so returning
            // to the page reloads translations, menus and all blocks.
            page.Appearing += async (sender, e) =>
            {
                await OnAppearingAsync();
            };

        }

        /// <summary>
        /// The order matters. Translations and the tabbed menu must exist before
        /// GetAccountInfoAsync, because every block receives Translations and the jackpot block
        /// receives VMTabbedMenu. The loader is shown before the first step and hidden after the
        /// last.
        /// </summary>
        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            await LoadTabbedMainMenu();
            await LoadTranslationsAsync();
            await GetAccountInfoAsync();
            await HideLoaderAsync();
            // GridContent is not set anywhere in this class. When it has been set from outside,
            // the grid margin is zeroed on iOS whenever a tabbed menu is present.
            if (GridContent != null && DeviceInfo.Platform == DevicePlatform.iOS && VMTabbedMenu != null)
            {
                GridContent.Margin = new Microsoft.Maui.Thickness(0);
            }
        }



        /// <summary>
        /// Called by both constructors; each command starts one of the async navigation methods
        /// below.
        /// </summary>
        private void SetCommands()
        {
            GoToINeedMoneyCommand = new Command(async () => await GoToINeedMoneyAsync());
            TapCardAlertActivateCommand = new Command(async () => await GoToCardAlertActivateActionAsync());
            TapCardAlertUnlockCommand = new Command(async () => await GoToCardAlertUnlockActionAsync());
        }



        /// <summary>
        /// Builds a new main menu on every load, using the 'TabbedMainMenu' translations and the
        /// Other menu type.
        /// </summary>
        private async Task LoadTabbedMainMenu()
        {
            TabbedMainMenuTranslations = await mTranslationService.GetPageTranslationsDictionaryAsync("TabbedMainMenu");
            VMTabbedMainMenu = new VMTabbedMainMenu(Navigation, TabbedMainMenuTranslations, TabbedMainMenuType.Other);
        }

        /// <summary>
        /// Loads the 'AccountDetail' dictionary used by every block. Only when no tabbed menu
        /// exists yet does it load the 'AccountTabbedMenu' dictionary and build a menu for this
        /// contract on the detail tab, which later appearances then reuse.
        /// </summary>
        private async Task LoadTranslationsAsync()
        {
            Translations = await mTranslationService.GetPageTranslationsDictionaryAsync("AccountDetail");
            if (VMTabbedMenu is null)
            {
                TabbedMenuTranslations = await mTranslationService.GetPageTranslationsDictionaryAsync("AccountTabbedMenu");
                VMTabbedMenu = new VMTabbedMenu(Navigation, mContract, TabbedPageType.Detail, TabbedMenuTranslations);
            }

            // Date becomes today in dd/MM/yyyy form with one leading space, obtained by
            // round-tripping today through its culture string. If that parse fails, the same
            // string is tried as a tick count, and if both fail Date keeps its previous value.
            if (DateTime.TryParse(DateTime.Today.ToString(), out DateTime result))
            {
                Date = " " + result.ToString("dd/MM/yyyy");
            }
            else
            {
                if (long.TryParse(DateTime.Today.ToString(), out long res))
                {
                    var dateTime = new DateTime(res);
                    Date = " " + dateTime.ToString("dd/MM/yyyy");
                }
            }
        }

        /// <summary>
        /// First sets the detailed contract logging switch from a registry value that defaults to
        /// false. It then requests the product detail for the contract's self link and the current
        /// user's person number. Finally it rebuilds AccountsInfo in a fixed order: unpaid
        /// situation, type-specific blocks, VNF loans, then the jackpot.
        /// </summary>
        public async Task GetAccountInfoAsync()
        {
            var detailedContractLogging = await App.CurrentApp.Handler.MauiContext.Services.GetService<IRegistryService>()
                .GetBoolean(new GetRegistryValueRequest { Key = "Galrivo_Application_Enable_Detailed_Logging_For_Contract", DefaultValue = false });
            AnalyticsOperations.IsDetailedContractLog = detailedContractLogging.Value;

            // When Links is present it must hold a 'self' entry, because First throws otherwise. A
            // null contract, null Links or null Guid yields an empty string.
            var guid = mContract?.Links?.First(l => l.Rel == "self")?.Guid ?? "";
            // Null when the session has no current user; the request is still sent with it.
            var personNumber = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentUser?.PersonNumber;
            AnalyticsOperations.LogContractDetail("Retrieving Contract Details");
            contractData = await App.CurrentApp.Handler.MauiContext.Services.GetService<IProductsService>().GetProductDetailAsync(new GetProductDetailRequest { TypeCode = mContract?.TypeCode, Guid = guid, PersonNumber = personNumber });

            // The response is handed to ResponseHelper together with the navigation before any of
            // its fields are read here.
            await ResponseHelper.ProcessResponseAsync(contractData, Navigation);
            AnalyticsOperations.LogContractDetail("Contract Retrieved Successfully");
            var info = new List<VMAccountInfoBase>();
            // Reset to true on each load; only the PP, REA and FinMag branches set it to false.
            IsNotLoan = true;
            // A null response, missing header or unsuccessful header skips all building and only
            // clears IsBusy. AccountsInfo then keeps whatever a previous load put there.
            if (contractData != null && contractData.Header != null && contractData.Header.IsSuccess)
            {

                IsINeedMoneyVisible = contractData.ShowINeedMoneyButton;
                _useNeedMoneyV2 = contractData.UseINeedMoneyV2;
                // The alert area is shown when at least one of the two alerts is enabled. Each
                // enabled alert then stores itself and its title and description and shows its own
                // row.
                if ((contractData.CardActivateAlert != null && contractData.CardActivateAlert.isEnabled) ||
                    (contractData.CardUnlockAlert != null && contractData.CardUnlockAlert.isEnabled))
                {
                    IsCardAlertVisible = true;
                    if (contractData.CardActivateAlert != null && contractData.CardActivateAlert.isEnabled)
                    {
                        CardAlertActivate = contractData.CardActivateAlert;
                        CardAlertActivateTitle = CardAlertActivate.Title;
                        CardAlertActivateDescription = CardAlertActivate.Description;
                        IsCardAlertActivateVisible = true;
                    }
                    if (contractData.CardUnlockAlert != null && contractData.CardUnlockAlert.isEnabled)
                    {
                        CardAlertUnlock = contractData.CardUnlockAlert;
                        CardAlertUnlockTitle = CardAlertUnlock.Title;
                        CardAlertUnlockDescription = CardAlertUnlock.Description;
                        IsCardAlertUnlockVisible = true;
                    }
                }
                // The unpaid block always comes first in the list. It is added even for an
                // INDEBTEDNESS status, because that check only follows.
                if (mContract.IsProductUnpaid && contractData.PaymentIncidentFiles != null)
                {
                    AnalyticsOperations.LogContractDetail("Attempting to add Unpaid Situation");
                    info.Add(new VMUnpaidSituation(Navigation, Translations, mContract, contractData.PaymentIncidentFiles, mContract.CurrencySymbol));
                    AnalyticsOperations.LogContractDetail("Unpaid Situation Added Successfully");
                }

                // True when at least one link has Rel 'card'. Together with the RCP type it turns
                // the tabbed menu on, but the PP, REA and FinMag branches turn it off again below.
                var isCardCountGreaterThanOne = mContract?.Links?.Count(l => l.Rel == "card") > 0;

                if (isCardCountGreaterThanOne || mContract?.TypeCode == "RCP")
                {
                    IsTabbedMenuVisible = true;
                }

                // For an INDEBTEDNESS status every product, VNF and jackpot block is skipped,
                // leaving at most the unpaid block.
                if (mContract?.UnpaidSituation?.StatusCode != "INDEBTEDNESS")
                {
                    if (mContract?.TypeCode == "RCD"
                        || mContract?.TypeCode == "RCP")
                    {
                        if (mContract?.TypeCode == "RCP")
                        {
                            var isRevolvingOutstandingAdded = false;
                            var isAvailabilityAdded = false;
                            // There are two cases. A cash account with ShowImmediateDebit false,
                            // or a total or partial deferred debit mode, gives one outstanding
                            // block. Otherwise an IMMEDIATE mode gives an availability block, then
                            // an outstanding block when its amount is above zero and availability
                            // exists. Example: IMMEDIATE, ShowImmediateDebit true, outstanding 120
                            // adds both; outstanding 0 adds availability only.
                            // contractData.Contract must be present whenever CashAccount is.
                            if ((contractData.CashAccount != null && !contractData.Contract.ShowImmediateDebit) ||
                                contractData.CashAccount?.DebitMode?.CurrentDebitModeCode == "TOTAL_DEFERRED" ||
                                contractData.CashAccount?.DebitMode?.CurrentDebitModeCode == "PARTIAL_DEFERRED")
                            {
                                if (contractData.CashAccount?.CashPaymentOutstanding != null)
                                {
                                    AnalyticsOperations.LogContractDetail("Attempting to add Outstanding_1");
                                    // RevolvingAccount is dereferenced for its credit offer, so it
                                    // must be present whenever this block is built.
                                    info.Add(new VMOutstanding(Navigation, Translations, mContract.CurrencySymbol, contractData.CashAccount, contractData.RevolvingAccount.TransfertComptantCreditOffer, mContract, contractData.RevolvingAccount, contractData.DebitModeBanner));
                                    isRevolvingOutstandingAdded = true;
                                    AnalyticsOperations.LogContractDetail("Outstanding_1 Added Successfully");
                                }
                            }
                            else if (contractData.CashAccount?.DebitMode?.CurrentDebitModeCode == "IMMEDIATE")

                            {
                                if (contractData.CashAccount?.CashPaymentAvailability != null)
                                {
                                    AnalyticsOperations.LogContractDetail("Attempting to add Availability_1");
                                    // In this branch the outstanding flag is always still false,
                                    // so the debit-mode banner goes to this availability block.
                                    info.Add(new VMAvailability(Navigation, Translations, mContract.CurrencySymbol, contractData.CashAccount.CashPaymentAvailability, isRevolvingOutstandingAdded ? null : contractData.DebitModeBanner, contractData.RevolvingAccount));
                                    isRevolvingOutstandingAdded = true;
                                    AnalyticsOperations.LogContractDetail("Availability_1 Added Successfully");
                                }
                                if (contractData.CashAccount?.CashPaymentOutstanding?.Amount > 0)
                                {
                                    if (contractData.CashAccount?.CashPaymentAvailability != null)
                                    {
                                        AnalyticsOperations.LogContractDetail("Attempting to add Outstanding_2");
                                        info.Add(new VMOutstanding(Navigation, Translations, mContract.CurrencySymbol, contractData.CashAccount, contractData.RevolvingAccount.TransfertComptantCreditOffer, mContract, contractData.RevolvingAccount, contractData.DebitModeBanner));
                                        isRevolvingOutstandingAdded = true;
                                        AnalyticsOperations.LogContractDetail("Outstanding_2 Added Successfully");
                                    }
                                }
                            }
                            // aaGuid stays empty unless the revolving banner carries an account
                            // guid and redirects to AAAdvantages. A banner with a guid but any
                            // other redirection gives an empty aaGuid.
                            if (contractData.CashAccount?.CashWithdrawalAvailability != null)
                            {
                                var aaGuid = "";
                                if (contractData.RevolvingBanner != null && !string.IsNullOrEmpty(contractData.RevolvingBanner.AccountGuid))
                                {
                                    if (contractData.RevolvingBanner.RedirectionPage == BannerButtonRedirectionPage.AAAdvantages)
                                    {
                                        aaGuid = contractData.RevolvingBanner.AccountGuid;
                                    }
                                }
                                AnalyticsOperations.LogContractDetail("Attempting to add Availability_2");
                                info.Add(new VMAvailability(Navigation, Translations, mContract.CurrencySymbol, contractData.CashAccount.CashWithdrawalAvailability, contractData.RevolvingBanner, contractData.RevolvingAccount, aaGuid));
                                isAvailabilityAdded = true;
                                AnalyticsOperations.LogContractDetail("Availability_2 Added Successfully");
                            }
                            // The revolving banner goes here only when no withdrawal availability
                            // block took it above, so it appears at most once in these two blocks.
                            // The last argument is true when the response lists at least one card.
                            if (contractData.RevolvingAccount != null)
                            {
                                AnalyticsOperations.LogContractDetail("Attempting to add RCP");
                                info.Add(new VMRCPRevolving(Navigation, Translations, mContract.CurrencySymbol, contractData.RevolvingAccount, mContract,
                                    isAvailabilityAdded ? null : contractData.RevolvingBanner, (contractData.Cards?.Count() ?? 0) > 0));
                                isAvailabilityAdded = true;
                                AnalyticsOperations.LogContractDetail("RCP Added Successfully");
                            }
                            if (contractData.AADepreciableAccounts != null)
                            {
                                int count = 1;
                                // count is the 1-based position in the list and also advances over
                                // null entries, which are skipped. With entries a, null, c the log
                                // reads 1 out of 3 and 3 out of 3, and two blocks are added.
                                foreach (var deprAcc in contractData.AADepreciableAccounts)
                                {
                                    if (deprAcc != null)
                                    {
                                        AnalyticsOperations.LogContractDetail("Attempting to add Avance Argent " + count + " out of " + contractData.AADepreciableAccounts.Count());
                                        info.Add(new VMAvanceArgent(Navigation, Translations, mContract.CurrencySymbol, deprAcc));
                                        AnalyticsOperations.LogContractDetail("Avance Argent " + count + " out of " + contractData.AADepreciableAccounts.Count() + "Added Successfully");
                                    }
                                    count++;
                                }
                            }
                            if (contractData.TccDepreciableAccounts != null)
                            {
                                int count = 1;
                                // Same counting as the loop above; each non-null entry becomes a
                                // TCC block built from the contract instead of the currency
                                // symbol.
                                foreach (var deprAcc in contractData.TccDepreciableAccounts)
                                {
                                    if (deprAcc != null)
                                    {
                                        AnalyticsOperations.LogContractDetail("Attempting to add TCC " + count + " out of " + contractData.TccDepreciableAccounts.Count());
                                        info.Add(new VMTCC(Navigation, Translations, mContract, deprAcc));
                                        AnalyticsOperations.LogContractDetail("TCC " + count + " out of " + contractData.TccDepreciableAccounts.Count() + "Added Successfully");
                                    }
                                    count++;
                                }
                            }
                            if (contractData.FinMagDepreciableAccounts != null)
                            {
                                int count = 1;
                                // FinMag accounts of an RCP contract become loan blocks with the
                                // last flag true, placed after the TCC blocks.
                                foreach (var deprAcc in contractData.FinMagDepreciableAccounts)
                                {
                                    if (deprAcc != null)
                                    {
                                        AnalyticsOperations.LogContractDetail("Attempting to add FinMag " + count + " out of " + contractData.FinMagDepreciableAccounts.Count());
                                        info.Add(new VMLoan(Navigation, Translations, mContract, deprAcc, true));
                                        AnalyticsOperations.LogContractDetail("FinMag " + count + " out of " + contractData.FinMagDepreciableAccounts.Count() + "Added Successfully");
                                    }
                                    count++;
                                }
                            }
                        }
                        else if (mContract?.TypeCode == "RCD")
                        {
                            //don't draw RCD if all these amounts are 0
                            if (!(contractData.RevolvingAccount?.MonthlyInstallment.Amount == 0 &&
                                contractData.RevolvingAccount?.VirementPlusAvailability.Amount == 0 &&
                                contractData.RevolvingAccount?.CreditInStorePaymentAvailability?.Amount == 0 &&
                                contractData.RevolvingAccount?.RevolvingOutstanding.Amount == 0))
                            {
                                // In the check above, a null RevolvingAccount or a null in-store
                                // availability makes its comparison false. The block is therefore
                                // still built in that case.
                                AnalyticsOperations.LogContractDetail("Attempting to add RCD");
                                info.Add(new VMRCDRevolving(Navigation, Translations, mContract.CurrencySymbol, contractData.RevolvingAccount, mContract));
                                AnalyticsOperations.LogContractDetail("RCD Added Successfully");
                            }
                        }
                    }
                    else if (mContract?.TypeCode == "PP" ||
                             mContract?.TypeCode == "REA")
                    {
                        // Loan types hide the tabbed menu even when card links turned it on above,
                        // and clear IsNotLoan. A missing DepreciableAccount leaves no loan block.
                        IsTabbedMenuVisible = false;
                        if (contractData.DepreciableAccount != null)
                        {
                            AnalyticsOperations.LogContractDetail("Attempting to add Loan of Type " + mContract?.TypeCode);
                            info.Add(new VMLoan(Navigation, Translations, mContract, contractData.DepreciableAccount));
                            AnalyticsOperations.LogContractDetail("Loan of Type" + mContract?.TypeCode + "Added Successfully");
                        }

                        IsNotLoan = false;
                    }
                    else if (mContract?.TypeCode == "FinMag")
                    {
                        // Handled like the loan types, but the loans come from the FinMag list,
                        // one block per non-null entry with the last flag true.
                        IsTabbedMenuVisible = false;
                        IsNotLoan = false;
                        if (contractData.FinMagDepreciableAccounts != null)
                        {
                            int count = 1;
                            foreach (var deprAcc in contractData.FinMagDepreciableAccounts)
                            {
                                if (deprAcc != null)
                                {
                                    AnalyticsOperations.LogContractDetail("Attempting to add FinMag " + count + " out of " + contractData.FinMagDepreciableAccounts.Count());
                                    info.Add(new VMLoan(Navigation, Translations, mContract, deprAcc, true));
                                    AnalyticsOperations.LogContractDetail("FinMag " + count + " out of " + contractData.FinMagDepreciableAccounts.Count() + "Added Successfully");
                                }
                                count++;
                            }
                        }

                    }

                    // Applies to every contract type that is not indebted, after its own blocks,
                    // with the same counting as the loops above.
                    if (contractData.VNFDepreciableAccounts != null)
                    {
                        int count = 1;
                        foreach (var deprAcc in contractData.VNFDepreciableAccounts)
                        {
                            if (deprAcc != null)
                            {
                                AnalyticsOperations.LogContractDetail("Attempting to add VNF " + count + " out of " + contractData.VNFDepreciableAccounts.Count());
                                info.Add(new VMLoan(Navigation, Translations, mContract, deprAcc, true));
                                AnalyticsOperations.LogContractDetail("VNF " + count + " out of " + contractData.VNFDepreciableAccounts.Count() + "Added Successfully");
                            }
                            count++;
                        }
                    }

                    // The jackpot block closes the list and receives the tabbed menu that was
                    // supplied or built earlier.
                    if (mContract?.Cashback != null)
                    {
                        AnalyticsOperations.LogContractDetail("Attempting to add Jackpot ");
                        info.Add(new VMJackpot(Navigation, Translations, mContract.CurrencySymbol, mContract, VMTabbedMenu));
                        AnalyticsOperations.LogContractDetail("Jackpot Added Successfully");

                    }
                }
                AnalyticsOperations.LogContractDetail("Contract Data Blocks Successfully Completed");
                // A new collection replaces the old one rather than being mutated; block order
                // equals insertion order.
                AccountsInfo = new ObservableCollection<VMAccountInfoBase>(info);
                AnalyticsOperations.LogContractDetail("AccountsInfo Successfully Loaded");

            }
            else
            {
                IsBusy = false;
            }
        }
        /// <summary>
        /// Fetches the 'I need money' data while the loader is shown, then pushes the intro view of
        /// the version chosen by the last account load. The response is passed on even when null or
        /// unsuccessful.
        /// </summary>
        private async Task GoToINeedMoneyAsync()
        {
            await ShowLoaderAsync();

            var res = await App.CurrentApp.Handler.MauiContext.Services.GetService<IINeedMoneyService>().GetINeedMoneyAsync(new Model.Web.Products.GetINeedMoneyRequest());

            // True only for a successful header with ProcessType exactly 'tcc', compared
            // case-sensitively.
            bool isTCC = res?.Header != null && res.Header.IsSuccess && res.ProcessType.Equals("tcc");

            await HideLoaderAsync();
            if (_useNeedMoneyV2)
            {
                await Navigation.PushAsync(new Views.INeedMoneyV2.General.IntroView(res, isTCC));
            }
            else
            {
                await Navigation.PushAsync(new IntroView(res, isTCC));
            }
        }

        private async Task GoToCardAlertActivateActionAsync()
        {
            // This relies on the alert stored by the last load that enabled it. More than one card
            // opens a picker. Otherwise the first guid is used, which is null when Guids is empty.
            if (CardAlertActivate.CardCount > 1)
            {
                // Pushed without animation, like every navigation started from the card alerts.
                await Navigation.PushAsync(new CardChoice(CardAlertActivate.Guids, CardAlertActivate.CardOperations), false);
            }
            else
            {
                await Navigation.PushAsync(new Step1(CardAlertActivate.Guids.FirstOrDefault(), CardAlertActivate.CardOperations), false);
            }
        }
        /// <summary>
        /// Reads the card count from the stored response, but the guids and operations from the
        /// CardAlertUnlock property. Both come from the same load when the unlock alert was
        /// enabled.
        /// </summary>
        private async Task GoToCardAlertUnlockActionAsync()
        {
            if (contractData.CardUnlockAlert.CardCount > 1)
            {
                // Every guid in the alert is also passed as locked, in a list of its own (the picker
                // appends the locked guids to Guids), so the picker treats each card in the alert as locked.
                var cardList = new CardOption
                {
                    CardOperations = CardAlertUnlock.CardOperations,
                    Guids = CardAlertUnlock.Guids,
                    LockedGuids = CardAlertUnlock.Guids.ToList(),
                };
                await Navigation.PushAsync(new Views.Num.LockUnlock.CardChoice(cardList, false), false);
            }
            else
            {
                // With one card or none, the first guid goes straight to the unlock step; an empty
                // Guids list gives null.
                await Navigation.PushAsync(new Views.Num.LockUnlock.Step1(CardAlertUnlock.Guids.FirstOrDefault(), CardAlertUnlock.CardOperations, false), false);
            }
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Blocks rendered by the page, replaced as a whole by each successful load.
        /// </summary>
        public ObservableCollection<VMAccountInfoBase> AccountsInfo
        {
            get => mAccountsInfo;
            set => SetPropertyValue(ref mAccountsInfo, value);
        }
        /// <summary>
        /// Supplied by the five-argument constructor or built during the first load.
        /// </summary>
        public VMTabbedMenu VMTabbedMenu
        {
            get => mVMTabbedMenu;
            set => SetProperty(ref mVMTabbedMenu, value);
        }

        public bool IsINeedMoneyVisible
        {
            get => mIsINeedMoneyVisible;
            set => SetProperty(ref mIsINeedMoneyVisible, value);
        }

        public Dictionary<string, string> TabbedMenuTranslations
        {
            get => mTabbedMenuTranslations;
            set => SetProperty(ref mTabbedMenuTranslations, value);
        }

        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        /// <summary>
        /// Starts with a space; set by LoadTranslationsAsync on each appearance.
        /// </summary>
        public string Date
        {
            get => mDate;
            set => SetProperty(ref mDate, value);
        }

        /// <summary>
        /// Turned on for RCP contracts or when any card link exists, and off for the PP, REA and
        /// FinMag types.
        /// </summary>
        public bool IsTabbedMenuVisible
        {
            get => mIsTabbedMenuVisible;
            set => SetProperty(ref mIsTabbedMenuVisible, value);
        }

        public ICommand GoToINeedMoneyCommand { get; set; }
        /// <summary>
        /// Plain auto-property; true except after a load of a PP, REA or FinMag contract.
        /// </summary>
        public bool IsNotLoan { get; set; }
        /// <summary>
        /// When set, OnAppearingAsync zeroes its margin on iOS while a tabbed menu is present.
        /// </summary>
        public Grid GridContent
        {
            get => mGridContent;
            set => SetProperty(ref mGridContent, value);
        }
        /// <summary>
        /// True once a load has found either card alert enabled.
        /// </summary>
        public bool IsCardAlertVisible
        {
            get => mIsCardAlertVisible;
            set => SetProperty(ref mIsCardAlertVisible, value);
        }
        public bool IsCardAlertActivateVisible
        {
            get => mIsCardAlertActivateVisible;
            set => SetProperty(ref mIsCardAlertActivateVisible, value);
        }
        public bool IsCardAlertUnlockVisible
        {
            get => mIsCardAlertUnlockVisible;
            set => SetProperty(ref mIsCardAlertUnlockVisible, value);
        }
        /// <summary>
        /// Alert kept by the last load where activation was enabled; the activate command reads its
        /// count, guids and operations.
        /// </summary>
        public CardAlert CardAlertActivate
        {
            get => mCardAlertActivate;
            set => SetProperty(ref mCardAlertActivate, value);
        }
        public string CardAlertActivateTitle
        {
            get => mCardAlertActivateTitle;
            set => SetProperty(ref mCardAlertActivateTitle, value);
        }
        public string CardAlertActivateDescription
        {
            get => mCardAlertActivateDescription;
            set => SetProperty(ref mCardAlertActivateDescription, value);
        }
        /// <summary>
        /// Alert kept by the last load where unlocking was enabled; the unlock command reads its
        /// guids and operations.
        /// </summary>
        public CardAlert CardAlertUnlock
        {
            get => mCardAlertUnlock;
            set => SetProperty(ref mCardAlertUnlock, value);
        }
        public string CardAlertUnlockTitle
        {
            get => mCardAlertUnlockTitle;
            set => SetProperty(ref mCardAlertUnlockTitle, value);
        }
        public string CardAlertUnlockDescription
        {
            get => mCardAlertUnlockDescription;
            set => SetProperty(ref mCardAlertUnlockDescription, value);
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
        /// <summary>
        /// Set in SetCommands; both commands open card flows without animation.
        /// </summary>
        public ICommand TapCardAlertActivateCommand { get; set; }
        public ICommand TapCardAlertUnlockCommand { get; set; }
        #endregion
    }
}
