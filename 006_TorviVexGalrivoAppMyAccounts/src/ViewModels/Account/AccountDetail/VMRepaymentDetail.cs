/*
 * Shows the repayment details of one contract and its linked depreciable account, using three
 * contract kinds told apart by type code "FP", "PL", or an initial duration of 5, 10 or 12. The
 * constructor derives flags, titles and day counters from the contract alone and hooks the page's
 * Appearing event. Each appearance then shows a loader and loads the tab menu, then translations,
 * then account data, then sends a product log, and finally hides the loader. Account data fills
 * the bound properties through SetStatusData, which reads the Translations dictionary and so
 * relies on LoadTranslationsAsync having run first. The two commands push the installment plan or
 * contract PDF pages, using the account and URL stored during loading.
 */
using MesComptes.ViewModels.Shared.TabbedMenus;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.DepriciableAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Registry;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.ContractInformationFrame;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.InstallmentPlan;
using TorviVex.Galrivo.App.MyAccounts.Web.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Web.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Product;
using TorviVex.Galrivo.App.MyAccounts.Web.Registry;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountDetail
{
    public class VMRepaymentDetail : PageViewModel
    {
        /// <summary>
        /// Set only when GetAccountInfoAsync gets a successful response carrying an account;
        /// ExecuteShowInstallmentPlan reads it, so that command needs a completed load.
        /// </summary>
        private DepriciableAccount mDepriciableAccount;
        /// <summary>
        /// Assigned only when the materialized contract response has a non-empty link, at the same
        /// moment IsContractLinkVisible becomes true.
        /// </summary>
        private string mPDFUrl;
        private readonly ITranslationService mTranslationService;
        public Contract Contract { get; set; }
        public bool IsFPAccount { get; set; }
        public bool IsPLAccount { get; set; }
        public bool mIsSubVisible = false;
        /// <summary>
        /// Stays false except for in-progress FP or 5/10/12-month accounts, where SetStatusData
        /// sets it from whether an installment amount was found.
        /// </summary>
        public bool IsSubVisible
        {
            get { return this.mIsSubVisible; }
            set { SetProperty(ref mIsSubVisible, value); }
        }
        /// <summary>
        /// True when the contract's initial duration is exactly 5, 10 or 12; it picks the registry
        /// key, the unavailable text and extra frame rows.
        /// </summary>
        public bool IsFin5x12xAccount { get; set; }

        /// <summary>
        /// Set to true only when account loading fails and the registry flag for this product
        /// allows the error to be ignored.
        /// </summary>
        private bool mIsUnavailable;
        private string mUnavailableBlockText;
        public string UnavailableBlockText
        {
            get { return this.mUnavailableBlockText; }
            set { SetProperty(ref mUnavailableBlockText, value); }
        }

        public string ExternalReference { get; set; }
        public string CorporationLabel { get; set; }
        public string SubscriptionDate { get; set; }
        public string ExpectedEndDate { get; set; }
        public string DayFirst { get; set; }
        public string DaySecond { get; set; }
        /// <summary>
        /// True only for PL accounts with a first installment amount; any other account leaves it
        /// false.
        /// </summary>
        private bool mHasAmount;
        private Dictionary<string, string> mTranslations;
        private string mPageTitle;
        private string mCurrencySymbol;
        private string mCreditAmountWhole;
        private string mCreditAmountDecimal;
        private int mInitialDuration;
        private string mPublicRepresentation;
        private string mInstallmentAmount;
        private string mImage;
        private Color mStatusColor;
        private string mStatusIcon;
        private string mPaymentLabel;
        private bool mIsActive;
        private bool mIsStatusInfoVisible;
        private string mEndDateLabel;
        private string mStartDate;
        private string mEndDate;
        private bool mIsContractLinkVisible;
        private string mLegalMention;
        private bool mIsUnpaidSituation;
        private bool mIsFPAndNotUnpaid;
        /// <summary>
        /// Top margin of 20 when the contract is unpaid, otherwise 40, with a bottom margin of 20
        /// in both cases.
        /// </summary>
        private Thickness mFrameMargin;
        private string mDate;
        private FormattedString mStatusInformationSpan;
        private string mStartToEndDate;
        private string mMonthsRemaining;
        private bool mIsNotCancelled;
        private bool mIsVisible;
        private bool mIsCancelled;
        private bool mIsNotFinAndProcessing;
        private string mFrameTitle;
        private string mPLSubtitle;
        /// <summary>
        /// Only PL accounts with status 2 set this to true.
        /// </summary>
        private bool mIsFinished;

        public string PLSubtitle
        {
            get { return mPLSubtitle; }
            set { SetProperty(ref mPLSubtitle, value); }
        }

        public bool IsFinished
        {
            get { return mIsFinished; }
            set { SetProperty(ref mIsFinished, value); }
        }

        public bool HasAmount
        {
            get { return mHasAmount; }
            set { SetProperty(ref mHasAmount, value); }
        }
        public ICommand ViewInstallmentPlanCommand { get; set; }
        public ICommand ViewContractCommand { get; set; }
        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set { SetProperty(ref mTranslations, value); }
        }
        public string PageTitle
        {
            get { return mPageTitle; }
            set { SetProperty(ref mPageTitle, value); }
        }
        public string CurrencySymbol
        {
            get { return mCurrencySymbol; }
            set { SetProperty(ref mCurrencySymbol, value); }
        }
        public string CreditAmountWhole
        {
            get { return mCreditAmountWhole; }
            set { SetProperty(ref mCreditAmountWhole, value); }
        }
        public string CreditAmountDecimal
        {
            get { return mCreditAmountDecimal; }
            set { SetProperty(ref mCreditAmountDecimal, value); }
        }
        public int InitialDuration
        {
            get { return mInitialDuration; }
            set { SetProperty(ref mInitialDuration, value); }
        }
        public string PublicRepresentation
        {
            get { return mPublicRepresentation; }
            set { SetProperty(ref mPublicRepresentation, value); }
        }
        public string InstallmentAmount
        {
            get { return mInstallmentAmount; }
            set { SetProperty(ref mInstallmentAmount, value); }
        }
        public string Image
        {
            get { return mImage; }
            set { SetProperty(ref mImage, value); }
        }
        public Color StatusColor
        {
            get { return mStatusColor; }
            set { SetProperty(ref mStatusColor, value); }
        }
        public string StatusIcon
        {
            get { return mStatusIcon; }
            set { SetProperty(ref mStatusIcon, value); }
        }
        public string PaymentLabel
        {
            get { return mPaymentLabel; }
            set { SetProperty(ref mPaymentLabel, value); }
        }
        public bool IsActive
        {
            get { return mIsActive; }
            set { SetProperty(ref mIsActive, value); }
        }
        public string EndDateLabel
        {
            get { return mEndDateLabel; }
            set { SetProperty(ref mEndDateLabel, value); }
        }
        public bool IsStatusInfoVisible
        {
            get { return mIsStatusInfoVisible; }
            set { SetProperty(ref mIsStatusInfoVisible, value); }
        }
        public string StartDate
        {
            get { return mStartDate; }
            set { SetProperty(ref mStartDate, value); }
        }
        public string EndDate
        {
            get { return mEndDate; }
            set { SetProperty(ref mEndDate, value); }
        }
        public bool IsContractLinkVisible
        {
            get { return mIsContractLinkVisible; }
            set { SetProperty(ref mIsContractLinkVisible, value); }
        }
        public string LegalMention
        {
            get { return mLegalMention; }
            set { SetProperty(ref mLegalMention, value); }
        }
        public bool IsUnpaidSituation
        {
            get { return mIsUnpaidSituation; }
            set { SetProperty(ref mIsUnpaidSituation, value); }
        }
        public bool IsFPAndNotUnpaid
        {
            get { return mIsFPAndNotUnpaid; }
            set { SetProperty(ref mIsFPAndNotUnpaid, value); }
        }
        public Thickness FrameMargin
        {
            get { return mFrameMargin; }
            set { SetProperty(ref mFrameMargin, value); }
        }
        public string Date
        {
            get { return mDate; }
            set { SetProperty(ref mDate, value); }
        }
        public FormattedString StatusInformationSpan
        {
            get { return mStatusInformationSpan; }
            set { SetProperty(ref mStatusInformationSpan, value); }
        }
        public string StartToEndDate
        {
            get { return mStartToEndDate; }
            set { SetProperty(ref mStartToEndDate, value); }
        }
        public string MonthsRemaining
        {
            get { return mMonthsRemaining; }
            set { SetProperty(ref mMonthsRemaining, value); }
        }
        public bool IsCancelled
        {
            get { return mIsCancelled; }
            set { SetProperty(ref mIsCancelled, value); }
        }
        public bool IsNotCancelled
        {
            get { return mIsNotCancelled; }
            set { SetProperty(ref mIsNotCancelled, value); }
        }
        public bool IsNotFinAndProcessing
        {
            get { return mIsNotFinAndProcessing; }
            set { SetProperty(ref mIsNotFinAndProcessing, value); }
        }
        public bool IsUnavailable
        {
            get { return mIsUnavailable; }
            set { SetProperty(ref mIsUnavailable, value); }
        }
        public string FrameTitle
        {
            get { return mFrameTitle; }
            set { SetProperty(ref mFrameTitle, value); }
        }
        public bool IsVisible
        {
            get { return mIsVisible; }
            set { SetProperty(ref mIsVisible, value); }
        }

        /// <summary>
        /// Rebuilt at the end of every SetStatusData call, so its rows reflect the latest load.
        /// </summary>
        private VMContractInformationFrame mVMContractInformationFrame;

        public VMContractInformationFrame vmContractInformationFrame
        {
            get { return mVMContractInformationFrame; }
            set { SetProperty(ref mVMContractInformationFrame, value); }
        }

        private Dictionary<string, string> mTabbedMainMenuTranslations;
        public Dictionary<string, string> TabbedMainMenuTranslations
        {
            get { return mTabbedMainMenuTranslations; }
            set
            {
                SetProperty(ref mTabbedMainMenuTranslations, value);
            }
        }

        private VMTabbedMainMenu mVMTabbedMainMenu;
        public VMTabbedMainMenu VMTabbedMainMenu
        {
            get { return mVMTabbedMainMenu; }
            set { SetProperty(ref mVMTabbedMainMenu, value); }
        }

        /// <summary>
        /// Everything here comes from the contract, with no network call, so the page can show
        /// titles before Appearing triggers the asynchronous load.
        /// </summary>
        public VMRepaymentDetail(Microsoft.Maui.Controls.INavigation navigation, Microsoft.Maui.Controls.Page page, Contract contract, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            // Kept hidden until OnAppearingAsync has finished every loading step.
            IsVisible = false;

            Contract = contract;
            IsFPAccount = contract.TypeCode == "FP";
            IsPLAccount = contract.TypeCode == "PL";
            // Example: a contract with InitialDuration 12 makes this true, and one with 6 makes it
            // false whatever its type code.
            IsFin5x12xAccount = contract.InitialDuration == 10 || contract.InitialDuration == 5 || contract.InitialDuration == 12;
            ExternalReference = contract.ExternalReference ?? "";
            // A contract with no UnpaidSituation counts as not unpaid, because the
            // null-conditional comparison yields false.
            IsUnpaidSituation = contract.UnpaidSituation?.StatusCode == "UNPAID";
            IsFPAndNotUnpaid = IsFPAccount && !IsUnpaidSituation;
            FrameMargin = IsUnpaidSituation ? new Thickness(0, 20) : new Thickness(0, 40, 0, 20);
            CorporationLabel = contract.CorporationLabel;

            mTranslationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();
            // Uses the contract's duration, not the account's duration loaded later. Example: 10
            // gives "10 " followed by the translated months label.
            MonthsRemaining = contract.InitialDuration.ToString() + " " + mTranslationService.GetTranslation("RepaymentDetail", "RepaymentDetail_Label_Months");
            // FP accounts get the plain title key; every other account gets the _Fin variant.
            FrameTitle = IsFPAccount ? mTranslationService.GetTranslation("RepaymentDetail", "RepaymentDetail_Label_Title") : mTranslationService.GetTranslation("RepaymentDetail", "RepaymentDetail_Label_Title_Fin");

            if (IsPLAccount)
            {
                // Both dates stay null when the contract has none, because the conditional access
                // skips the formatting.
                SubscriptionDate = contract.SubscriptionDate?.ToString("dd/MM/yyyy");
                ExpectedEndDate = contract.ExpectedEndDate?.ToString("dd/MM/yyyy");

                if (contract.ExpectedEndDate.HasValue)
                {
                    // Whole days between today and the expected end, negative once that date has
                    // passed.
                    var numDays = (contract.ExpectedEndDate.Value - DateTime.Today).Days;

                    // The count is split into a leading part and a last digit for two-cell
                    // display. Example: -5 gives "-" and "5", and -12 gives "-1" and "2".
                    if (numDays < 0)
                    {
                        DayFirst = numDays.ToString().Substring(0, numDays.ToString().Length - 1);
                        DaySecond = numDays.ToString()[numDays.ToString().Length - 1].ToString();
                    }
                    else if (numDays < 10)
                    {
                        DayFirst = "0";
                        DaySecond = numDays.ToString();
                    }
                    else if (numDays <= 99)
                    {
                        DayFirst = numDays.ToString()[0].ToString();
                        DaySecond = numDays.ToString()[1].ToString();
                    }
                    else
                    {
                        DayFirst = numDays.ToString().Substring(0, numDays.ToString().Length - 1);
                        DaySecond = numDays.ToString()[numDays.ToString().Length - 1].ToString();
                    }
                }
            }

            // Publishes this contract as the session's current contract as soon as the view model
            // is built, before any account data is loaded.
            App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract = contract;

            SetTags();
            // Hooks Appearing before the commands exist; the commands are still assigned
            // synchronously, before the page can appear.
            SetEventHandlers(page);
            SetCommands();
            {
                // FP accounts use the non-FIN keys and other accounts the FIN keys; a duration
                // below 1 picks the "_0" variant, which gets no duration formatted in.
                PageTitle = (IsFPAccount ? (Contract.InitialDuration < 1 ? mTranslationService.GetTranslation("RepaymentDetail", "RepaymentDetail_Title_0") : mTranslationService.GetTranslation("RepaymentDetail", "RepaymentDetail_Title")) : (Contract.InitialDuration < 1 ? mTranslationService.GetTranslation("RepaymentDetail", "RepaymentDetail_Title_FIN_0") : mTranslationService.GetTranslation("RepaymentDetail", "RepaymentDetail_Title_FIN")));
                if (IsPLAccount)
                {
                    // PL overrides the title above and formats in the initial postponement instead
                    // of the duration.
                    PageTitle = String.Format(mTranslationService.GetTranslation("RepaymentDetail", "RepaymentDetail_PL_Title_V2"), Contract.InitialPostponement);
                }
                else if (Contract.InitialDuration >= 1)
                    PageTitle = String.Format(PageTitle, Contract.InitialDuration);
            }
        }
        private void SetTags()
        {
            // Sends one analytics event named after this class, with tags derived from the
            // contract's type and account state, and page tagging with the same two tags.
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "TypeCode", Contract.GetEnseigneTag() }, { "StatusCode", Contract.GetEtateCompteTag() } });
            SetPageTagging(ATInternetTags.GESTION_COMPTE_DETAIL, new string[] { Contract.GetEnseigneTag(), Contract.GetEtateCompteTag() });
        }

        private void SetEventHandlers(Microsoft.Maui.Controls.Page page)
        {
            // Runs on every appearance, so returning to the page reloads all data; the async
            // lambda is not awaited by the event source.
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }
        private void SetCommands()
        {
            ViewInstallmentPlanCommand = new Microsoft.Maui.Controls.Command(async () => await ExecuteShowInstallmentPlan());
            ViewContractCommand = new Microsoft.Maui.Controls.Command(async () => await ExecuteShowContract());
        }
        /// <summary>
        /// The order matters because GetAccountInfoAsync and SetStatusData index Translations,
        /// which LoadTranslationsAsync fills. If a step throws, the later steps, hiding the loader
        /// and showing the content are skipped.
        /// </summary>
        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            await LoadTabbedMainMenu();
            await LoadTranslationsAsync();
            await GetAccountInfoAsync();
            await SendPrometheusLog();
            await HideLoaderAsync();

            IsVisible = true;
        }

        private async Task LoadTranslationsAsync()
        {
            // Every key indexed later in this class must be in this dictionary, since a missing
            // key makes the indexer throw KeyNotFoundException.
            Translations = await mTranslationService.GetPageTranslationsDictionaryAsync("RepaymentDetail");

            {
                // Date becomes a leading space plus today's date as dd/MM/yyyy. The first path
                // round-trips DateTime.Today through its current-culture text; the tick-count
                // parse is tried only if that fails, and Date stays unchanged if both fail.
                if (DateTime.TryParse(DateTime.Today.ToString(), out DateTime result))
                {
                    Date = " " + result.ToString("dd/MM/yyyy");
                }
                else
                {
                    if (long.TryParse(DateTime.Today.ToString(), out long ticks))
                    {
                        Date = " " + new DateTime(ticks).ToString("dd/MM/yyyy");
                    }
                }
            }

            // Only a non-FP account with a 5, 10 or 12-month duration gets the _FIN text; FP and
            // all other accounts share the base key.
            UnavailableBlockText = IsFPAccount ? Translations["RepaymentDetail_Label_Unavailable_Block_Title"] : IsFin5x12xAccount ? Translations["RepaymentDetail_Label_Unavailable_Block_Title_FIN"] : Translations["RepaymentDetail_Label_Unavailable_Block_Title"];
        }
        public async Task GetAccountInfoAsync()
        {
            // Requires Contract.Links to hold a link with Rel "depreciable_account"; the first
            // match supplies the Guid and Href of the account request.
            Link accountLink = Contract.Links.Where(l => l.Rel == "depreciable_account").FirstOrDefault();

            GetDepriciableAccountResponse daResponse = await App.CurrentApp.Handler.MauiContext.Services.GetService<IDepriciableAccountService>().GetDepriciableAccountAsync(new GetDepriciableAccountRequest
            {
                Guid = accountLink.Guid,
                Href = accountLink.Href
            });

            // Only FP and 5/10/12-month accounts get a registry key. Other accounts send the
            // default request with no key or default value set.
            GetRegistryValueRequest request = new GetRegistryValueRequest();
            if (IsFPAccount)
            {
                request = new GetRegistryValueRequest { Key = "IgnoreError_FPProduct", DefaultValue = false };
            }
            else if (IsFin5x12xAccount)
            {
                request = new GetRegistryValueRequest { Key = "IgnoreError_FINProduct", DefaultValue = false };
            }

            GetRegistryBooleanValueResponse registryResult = await App.CurrentApp.Handler.MauiContext.Services.GetService<IRegistryService>().GetBoolean(request);

            // A failed or empty account response combined with a true registry flag marks the page
            // unavailable and returns before any response processing or data binding.
            if (daResponse == null || daResponse.Header == null || !daResponse.Header.IsSuccess)
            {
                if (registryResult != null && registryResult.Value)
                {
                    IsUnavailable = true;
                    return;
                }
            }

            // Reached on success and also on failure when the flag is off, so ResponseHelper sees
            // every response not caught by the ignore rule above.
            await ResponseHelper.ProcessResponseAsync(daResponse, Navigation);

            // Fields are filled only on success; after a failure without the ignore flag, the
            // bound properties keep their previous values.
            if (daResponse != null && daResponse.Header != null && daResponse.Header.IsSuccess)
            {
                Link contractLink = Contract.Links.Where(l => l.Rel == "materialized_contract_pdf").FirstOrDefault();

                // The contract PDF is fetched only when a "materialized_contract_pdf" link exists;
                // otherwise mcResponse stays null and the link stays hidden.
                GetMaterializedContractResponse mcResponse = contractLink == null ? null : await App.CurrentApp.Handler.MauiContext.Services.GetService<IContractsService>().GetMaterializedContractAsync(new GetMaterializedContractRequest
                {
                    Guid = contractLink.Guid,
                    Href = contractLink.Href
                });

                if (contractLink != null)
                    await ResponseHelper.ProcessResponseAsync(mcResponse, Navigation);

                if (daResponse.DepriciableAccount != null)
                {
                    mDepriciableAccount = daResponse.DepriciableAccount;
                    CurrencySymbol = Contract.CurrencySymbol;

                    // With fr-FR, "N2" always produces exactly one decimal comma, so the split has
                    // two parts. Example: 1234.5 becomes "1 234,50", giving "1 234," and "50 ".
                    string[] amount = daResponse.DepriciableAccount.CreditAmount.ToString("N2", new CultureInfo("fr-FR")).Split(',');
                    CreditAmountWhole = amount[0] + ",";
                    CreditAmountDecimal = amount[1] + " ";
                    // Replaces the constructor's contract-based duration with the account's, but
                    // MonthsRemaining keeps the contract value.
                    InitialDuration = daResponse.DepriciableAccount.InitialDuration;

                    PublicRepresentation = daResponse.DepriciableAccount.Card?.PublicRepresentation;

                    if (IsPLAccount)
                    {
                        HasAmount = true;
                        // PL sets HasAmount first and reads the first installment's total; a
                        // missing list or installment leaves InstallmentAmount null, and the check
                        // below then clears HasAmount.
                        InstallmentAmount = daResponse.DepriciableAccount.Installments?.FirstOrDefault()?.TotalAmount.ToString("N2", new CultureInfo("fr-FR"));
                    }
                    else if (daResponse.DepriciableAccount.Installments != null)
                    {
                        // Non-PL accounts never set HasAmount to true, so for them the check below
                        // can only keep it false.
                        InstallmentAmount = daResponse.DepriciableAccount.Installments.FirstOrDefault()?.TotalAmount.ToString("N2", new CultureInfo("fr-FR"));
                    }

                    if (string.IsNullOrEmpty(InstallmentAmount))
                    {
                        HasAmount = false;
                    }

                    // The merchant code is formatted into a translated path template. A result
                    // that is not an absolute URI, such as a relative file path, gets the
                    // configured repository path prepended.
                    string pathImage = String.Format(Translations["RepaymentDetail_Path_Image"], daResponse.DepriciableAccount.MerchantCode);
                    if (!Uri.IsWellFormedUriString(pathImage, UriKind.Absolute))
                    {
                        pathImage = App.CurrentApp.Handler.MauiContext.Services.GetService<IConfigurationService>().Configuration.APIs.RepositoryPath + pathImage;
                    }

                    Image = pathImage;

                    // Runs after InstallmentAmount and PublicRepresentation are set, because
                    // SetStatusData reads both to decide visibility and frame rows.
                    SetStatusData(daResponse.DepriciableAccount);
                }

                if (mcResponse != null && mcResponse.Header.IsSuccess)
                {
                    if (!string.IsNullOrEmpty(mcResponse.MaterializedContract?.ContractLink))
                    {
                        IsContractLinkVisible = true;

                        mPDFUrl = mcResponse.MaterializedContract.ContractLink;
                    }
                }
            }
        }

        private async Task LoadTabbedMainMenu()
        {
            {
                this.TabbedMainMenuTranslations = await mTranslationService.GetPageTranslationsDictionaryAsync("TabbedMainMenu");

                this.VMTabbedMainMenu = new VMTabbedMainMenu(Navigation, this.TabbedMainMenuTranslations, MyAccounts.ViewModels.Shared.TabbedMenus.TabbedMainMenuType.Other);
            }
        }

        private async Task SendPrometheusLog()
        {
            await App.CurrentApp.Handler.MauiContext.Services.GetService<IProductsService>().PostPrometheusProductLogAsync(new PostPrometheusProductLogRequest { TypeCode = Contract.TypeCode });
        }

        /// <summary>
        /// Derives status visuals, texts, dates and the information frame from the account status:
        /// 0 is cancelled, 1 is in progress, and anything else is unpaid if the contract says so,
        /// otherwise finished.
        /// </summary>
        private void SetStatusData(DepriciableAccount da)
        {
            // The label key is built from the numeric status, so each status the account service
            // returns needs a matching translation. Example: status 1 reads
            // "RepaymentDetail_Label_Status_1" and upper-cases it.
            PaymentLabel = Translations["RepaymentDetail_Label_Status_" + da.Status].ToUpper();
            if (!IsFPAccount && da.Status == 0)
            {
                // Cancelled non-FP accounts use the v2 label, and it is not upper-cased.
                PaymentLabel = Translations["RepaymentDetail_Label_Status_0_v2"];
            }

            if (da.OpeningDate != null)
            {
                StartDate = da.OpeningDate?.ToString("dd/MM/yyyy");
            }

            if (da.ClosingDate != null)
            {
                // Only the date part is kept before formatting, so any time of day is dropped.
                EndDate = da.ClosingDate.Value.Date.ToString("dd/MM/yyyy");
            }

            // Defaults for the non-cancelled case; each call resets these so that repeated loads
            // do not keep a previous status.
            IsNotCancelled = true;
            IsCancelled = false;
            IsNotFinAndProcessing = true;

            if (da.Status == 0)
            {
                StatusColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["warmGrey"];
                StatusIcon = "picto_wht_cross";
                IsStatusInfoVisible = true;

                IsCancelled = true;
                IsNotCancelled = false;
            }
            else if (da.Status == 1)
            {
                StatusColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["lightBlue"];
                StatusIcon = "picto_wht_time";
                EndDateLabel = Translations["RepaymentDetail_Label_EndDate_InProgress"];
                IsActive = true;
                LegalMention = Translations["RepaymentDetail_Label_LegalNotice_InProgress"];

                // For FP and 5/10/12-month accounts, the sub-label and the not-cancelled rows
                // appear only when an installment amount was found.
                if (IsFPAccount || IsFin5x12xAccount)
                {
                    IsSubVisible = !string.IsNullOrEmpty(InstallmentAmount);
                    IsNotCancelled = !string.IsNullOrEmpty(InstallmentAmount);
                }
            }
            else if (IsUnpaidSituation)
            {
                StatusColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["red"];
                StatusIcon = "picto_wht_trianglexclamation";
                IsActive = false;
                PaymentLabel = Translations["RepaymentDetail_Label_Status_Unpaid"];
            }
            else
            {
                StatusColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["azure"];
                StatusIcon = "picto_wht_valid";
                EndDateLabel = Translations["RepaymentDetail_Label_EndDate_Finished"];
                IsStatusInfoVisible = true;
                IsActive = true;
                LegalMention = Translations["RepaymentDetail_Label_LegalNotice_Finished_v2"];
            }

            // Every account gets two spans: a bold azure lead and a slate-grey follow-up. FP
            // accounts switch the lead to the cancel text when cancelled.
            var formattedString = new FormattedString();
            if (IsFPAccount)
            {
                var textSpan = Translations["RepaymentDetail_Label_StatusInfo_v2"];
                if (IsCancelled)
                    textSpan = Translations["RepaymentDetail_Label_StatusInfoCancel"];
                formattedString.Spans.Add(new Span
                {
                    Text = textSpan,
                    TextColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["azure"],
                    FontSize = 13,
                    FontFamily = "Arial",
                    FontAttributes = FontAttributes.Bold
                });
                formattedString.Spans.Add(new Span
                {
                    Text = Translations["RepaymentDetail_Label_StatusInfo2_v2"],
                    TextColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["slateGrey"],
                    FontSize = 13,
                    FontFamily = "Arial"
                });
            }
            else
            {
                var textSpan = Translations["RepaymentDetail_Label_StatusFinInfo"];
                formattedString.Spans.Add(new Span
                {
                    Text = textSpan,
                    TextColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["azure"],
                    FontSize = 13,
                    FontFamily = "Arial",
                    FontAttributes = FontAttributes.Bold
                });
                formattedString.Spans.Add(new Span
                {
                    Text = Translations["RepaymentDetail_Label_StatusFinInfo2"],
                    TextColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["slateGrey"],
                    FontSize = 13,
                    FontFamily = "Arial"
                });
            }

            // PL accounts discard the spans built above, clear the legal mention and use their own
            // two spans; status 2 also hides the amount and shows the finished subtitle.
            if (IsPLAccount)
            {
                if (da.Status == 2)
                {
                    IsFinished = true;
                    HasAmount = false;
                    PLSubtitle = Translations["RepaymentDetail_Label_PL_Finished_SubTitle"];
                }
                else
                {
                    IsFinished = false;
                    PLSubtitle = Translations["RepaymentDetail_Label_PL_SubTitle"];
                }

                LegalMention = "";
                formattedString = new FormattedString();

                formattedString.Spans.Add(new Span
                {
                    Text = Translations["RepaymentDetail_Label_StatusInfo_PL"],
                    TextColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["azure"],
                    FontSize = 13,
                    FontFamily = "Arial",
                    FontAttributes = FontAttributes.Bold
                });
                formattedString.Spans.Add(new Span
                {
                    Text = Translations["RepaymentDetail_Label_StatusInfo_PL2"],
                    TextColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["slateGrey"],
                    FontSize = 13,
                    FontFamily = "Arial"
                });
            }

            StatusInformationSpan = formattedString;

            // String.Format renders a null StartDate or EndDate as empty text, so a missing date
            // leaves a gap instead of throwing.
            StartToEndDate = string.Format(Translations["RepaymentDetail_Label_FromToV2"], StartDate, EndDate);

            ObservableRangeCollection<VMContractInformationFrameItem> frameItems = new ObservableRangeCollection<VMContractInformationFrameItem>();

            // The corporation row is always added first and is the only row with IsNotFirstRow set
            // to false.
            VMContractInformationFrameItem frameItem = new VMContractInformationFrameItem
            {
                ImageIcon = "picto_bl_basket",
                ImageHeight = 20,
                ImageWidth = 24,
                IsNotFirstRow = false,
                LabelTitle = Translations["RepaymentDetail_Label_CorporationLabel"],
                LabelValue = CorporationLabel,
                FontSizeForText = 16,
                LabelTitleLength = 100,
                ImageMargin = new Thickness(0, 0, 13, 0)
            };

            frameItems.Add(frameItem);
            if (IsPLAccount)
            {
                // PL accounts always show the external reference, even when it is empty, since the
                // constructor turns a null reference into an empty string.
                VMContractInformationFrameItem frameItemPLExternal = new VMContractInformationFrameItem
                {
                    ImageIcon = "picto_bl_information",
                    ImageHeight = 23,
                    ImageWidth = 11,
                    IsNotFirstRow = true,
                    LabelTitle = Translations["RepaymentDetail_Label_ExternalReference"],
                    LabelValue = ExternalReference,
                    FontSizeForText = 16,
                    LabelTitleLength = 110,
                    ImageMargin = new Thickness(0, 5, 13, 0)
                };

                frameItems.Add(frameItemPLExternal);

                if (!string.IsNullOrEmpty(PublicRepresentation))
                {
                    VMContractInformationFrameItem frameItemPL = new VMContractInformationFrameItem
                    {
                        ImageIcon = "picto_bl_creditcard",
                        ImageHeight = 17,
                        ImageWidth = 25,
                        IsNotFirstRow = true,
                        LabelTitle = Translations["RepaymentDetail_Label_Card"],
                        LabelValue = PublicRepresentation,
                        FontSizeForText = 18,
                        LabelTitleLength = 75,
                        ImageMargin = new Thickness(0, 8, 13, 0)
                    };

                    frameItems.Add(frameItemPL);
                }
            }
            else
            {
                if (IsFPAccount || IsFin5x12xAccount)
                {
                    // FP and 5/10/12-month non-PL accounts show the reference only when it is
                    // non-empty; other non-PL accounts never show it.
                    if (!string.IsNullOrEmpty(ExternalReference))
                    {
                        VMContractInformationFrameItem frameItemExternal = new VMContractInformationFrameItem
                        {
                            ImageIcon = "picto_bl_information",
                            ImageHeight = 23,
                            ImageWidth = 11,
                            IsNotFirstRow = true,
                            LabelTitle = Translations["RepaymentDetail_Label_ExternalReference"],
                            LabelValue = ExternalReference,
                            FontSizeForText = 16,
                            LabelTitleLength = 110,
                            ImageMargin = new Thickness(0, 5, 13, 0)
                        };

                        frameItems.Add(frameItemExternal);
                    }
                }
                // The amount row is always present for non-PL accounts and joins the split whole
                // and decimal parts with the currency symbol.
                VMContractInformationFrameItem frameItem2 = new VMContractInformationFrameItem
                {
                    ImageIcon = "picto_bl_billtag",
                    ImageHeight = 27,
                    ImageWidth = 20,
                    IsNotFirstRow = true,
                    LabelTitle = Translations["RepaymentDetail_Label_Amount"],
                    LabelValue = CreditAmountWhole + CreditAmountDecimal + " " + CurrencySymbol,
                    FontSizeForText = 18,
                    IsSubVisible = true,
                    SubLabel = Translations["RepaymentDetail_Label_AmountInfo"],
                    LabelTitleLength = 100,
                    ImageMargin = new Thickness(0, 5, 13, 0)
                };

                frameItems.Add(frameItem2);

                // Cancelled accounts keep the duration row only when they have a 5, 10 or 12-month
                // duration, and then without the start-to-end sub-label.
                if (IsNotCancelled || IsFin5x12xAccount)
                {
                    VMContractInformationFrameItem frameItem3 = new VMContractInformationFrameItem
                    {
                        ImageIcon = "picto_bl_clock",
                        ImageHeight = 20,
                        ImageWidth = 20,
                        IsNotFirstRow = true,
                        LabelTitle = Translations["RepaymentDetail_Label_Duration"],
                        LabelValue = MonthsRemaining,
                        FontSizeForText = 18,
                        IsSubVisible = IsNotCancelled,
                        SubLabel = StartToEndDate,
                        LabelTitleLength = 128,
                        ImageMargin = new Thickness(0, 0, 13, 0)
                    };

                    frameItems.Add(frameItem3);
                }

                // The card row needs both an FP or 5/10/12-month account and a non-empty card
                // representation.
                if (IsFPAccount || IsFin5x12xAccount)
                {
                    if (!string.IsNullOrEmpty(PublicRepresentation))
                    {
                        VMContractInformationFrameItem frameItem4 = new VMContractInformationFrameItem
                        {
                            ImageIcon = "picto_bl_creditcard",
                            ImageHeight = 17,
                            ImageWidth = 25,
                            IsNotFirstRow = true,
                            LabelTitle = Translations["RepaymentDetail_Label_Card"],
                            LabelValue = PublicRepresentation,
                            FontSizeForText = 18,
                            LabelTitleLength = 75,
                            ImageMargin = new Thickness(0, 8, 13, 0)
                        };

                        frameItems.Add(frameItem4);
                    }
                }
            }

            // Replacing the whole frame view model raises one change notification, so the bound
            // frame redraws with the new rows and popup texts.
            vmContractInformationFrame = new VMContractInformationFrame(FrameTitle, frameItems, Translations["RepaymentDetail_InfoPopup_Title"], Translations["RepaymentDetail_InfoPopup_Text"]);
        }
        private async Task ExecuteShowInstallmentPlan()
        {
            Dictionary<string, string> analyticsProperties = new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "consulter_l_echeancier_initial" } };
            Analytics.TrackEvent(GetType().FullName, analyticsProperties);
            // Needs a completed successful load, since mDepriciableAccount is dereferenced. The
            // second flag inverts DisplayInitialInstallments, and the third is true only when a
            // non-empty updated installment list exists.
            await Navigation.PushAsync(new FPInstallmentPlan(mDepriciableAccount, !mDepriciableAccount.DisplayInitialInstallments, mDepriciableAccount.UpdatedInstallments != null && mDepriciableAccount.UpdatedInstallments.Count > 0));
        }
        private async Task ExecuteShowContract()
        {
            // The PDF URL is sent as an analytics property, and the same value opens the contract
            // page.
            var properties = new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "consulter_le_contrat" }, { "FILE " , mPDFUrl } };
            Analytics.TrackEvent(GetType().FullName, properties);
            await Navigation.PushAsync(new InstallmentPlanContractPDF(mPDFUrl));
        }
    }
}
