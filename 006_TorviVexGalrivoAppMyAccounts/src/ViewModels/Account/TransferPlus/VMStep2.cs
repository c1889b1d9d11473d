/*
 * Backs the second step of a transfer request on a revolving account, in either a V+ variant
 * (first constructor, with a rate scale code) or a VNF variant (second constructor, with a
 * contract GUID and legal mentions). The constructor formats the amounts, sends analytics tags,
 * wires the commands and subscribes to the page's Appearing event. Each appearance loads the page
 * translations and fills the display properties according to the offer type; in the V+ variant it
 * also fetches legal mentions from the step-2 service. IsBusy stays true from construction until
 * that load finishes, so the validate command does nothing until then. Validation registers the
 * request through the VNF or V+ service and, on success, clears the VPLUS drop-out process and
 * opens the step-3 success page.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;
using System.Globalization;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using System.Collections.ObjectModel;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.AppCenter.Analytics;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Login;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferPlus
{
    /// <summary>
    /// Both constructors write into the same fields, but each one sets only some of them. Fields
    /// that only the other constructor sets stay null, such as _simulationVnf and _contractGuid in
    /// the V+ variant, or mVPlusService and _rateScaleCode in the VNF variant.
    /// </summary>
    public class VMStep2 : PageViewModel
    {
        /// <summary>
        /// Only the V+ constructor resolves this service, and only GetStep2Async reads it.
        /// ExecuteValidateAsync resolves IVPlusService again on its own, so validation works in
        /// both variants.
        /// </summary>
        readonly IVPlusService mVPlusService;
        private readonly double _amountRequested;
        private readonly double _newMonthlyPayment;
        private readonly string _typeCode;
        private readonly SimulationVirementPlus _simulation;
        private readonly SimulationVNF _simulationVnf;
        private readonly string _offerType;
        private readonly AccountOffer _accountOffer;
        private readonly string _currency;
        /// <summary>
        /// Set only by the VNF constructor and sent as the Guid of the RegisterVNF request.
        /// </summary>
        private readonly string _contractGuid;
        private readonly RevolvingAccount _account;
        private Dictionary<string, string> _translations;
        private VMStepsContainer _vmStepsContainer;
        /// <summary>
        /// These hold display strings built from the raw doubles above. The requests always use the
        /// raw doubles, never these strings.
        /// </summary>
        private string _amountRequestedNew;
        private string _newMonthlyPaymentNew;
        private string _remainingBalance;
        private FormattedString _offerDetail;
        private ObservableCollection<VMReinboursementPeriodPlansBlock> _reinboursementPeriodPlansBlock;
        private string _taegFixed;
        private string _taegRevised;
        private string _taegPromoPerc;
        private FormattedString _taegPromo;
        private bool _isOfferVisible = false;
        private bool _isTAEGPROMO = false;
        private bool _isVnf = false;
        private bool _isVnfMultiPayment = false;
        private bool _isReport = false;
        private bool _isNewMonthlyVisible;
        private string _repaymentPeriod;
        /// <summary>
        /// Supplied directly by the VNF constructor. In the V+ variant it stays null until a
        /// successful GetStep2Async response replaces it.
        /// </summary>
        private string _legalMentions;
        /// <summary>
        /// Set only by the V+ constructor and sent in the step-2 request.
        /// </summary>
        string _rateScaleCode;
        private ICommand _showLegalMentionsCommand;
        private FormattedString _frameHeader;

        public VMStep2(INavigation navigation, Page page, RevolvingAccount account,
            string currency, double amountRequested, double newMonthlyPayment,
            string typeCode, SimulationVirementPlus simulation, string offerType,
            AccountOffer accountOffer, TitleBarDTO titleBarInfo, string rateScaleCode) : base(navigation, page, titleBarInfo)
        {
            // This stays true until OnAppearingAsync completes, and ExecuteValidateAsync returns
            // early while it is set.
            IsBusy = true;

            // Amounts are always formatted with French rules, whatever the device culture is.
            var culture = new CultureInfo("fr-FR");
            mVPlusService = App.CurrentApp.Handler.MauiContext.Services.GetService<IVPlusService>();
            _typeCode = typeCode;
            _simulation = simulation;
            _accountOffer = accountOffer;
            _amountRequested = amountRequested;
            _newMonthlyPayment = newMonthlyPayment;
            _offerType = offerType;
            _currency = currency;
            _account = account;
            _rateScaleCode= rateScaleCode;

            VMStepsContainer = new VMStepsContainer(2, 2);
            // "N2" gives two decimals with French separators. For example, 1500 with currency
            // "EUR" becomes "1 500,00 EUR".
            AmountRequested = amountRequested.ToString("N2", culture) + " " + currency;
            NewMonthlyPayment = newMonthlyPayment.ToString("N2", culture) + " " + currency;

            SetTags();
            SetEventHandlers(page, true);
            SetCommands();
        }

        public VMStep2(INavigation navigation, Page page, RevolvingAccount account,
            string currency, double amountRequested, double newMonthlyPayment,
            string typeCode, SimulationVNF simulation, string offerType, AccountOffer accountOffer, string contractGuid, TitleBarDTO titleBarInfo, string legalMentions) : base(navigation, page, titleBarInfo)
        {
            // As in the V+ constructor, this stays true until the first appearance has finished
            // loading.
            IsBusy = true;

            var culture = new CultureInfo("fr-FR");
            _typeCode = typeCode;
            _simulationVnf = simulation;
            _accountOffer = accountOffer;
            _amountRequested = amountRequested;
            _newMonthlyPayment = newMonthlyPayment;
            _currency = currency;
            _offerType = offerType;
            _account = account;
            _legalMentions = legalMentions;

            // Rates use the parameterless ToString, so unlike the amounts their decimal separator
            // follows the current culture.
            TAEGFixed = _simulationVnf.EffectiveAnnualPercentageRate.ToString() + "%";
            VMStepsContainer = new VMStepsContainer(2, 2);
            AmountRequested = amountRequested.ToString("N2", culture) + " " + currency;
            NewMonthlyPayment = newMonthlyPayment.ToString("N2", culture) + " " + currency;
            // Only this constructor creates the collection. The Classic branch of
            // LoadTranslationsAsync clears and refills it, so that branch depends on this
            // constructor having run.
            ReinboursementPeriodPlansBlock = new ObservableCollection<VMReinboursementPeriodPlansBlock>();
            // For example, a maximum of 3000 and a request of 1200 give "1 800,00 EUR".
            // LoadTranslationsAsync computes the same value again on each appearance.
            RemainingBalance = (accountOffer.MaximumPossibleAmount - amountRequested).ToString("N2", culture) + " " + currency;
            _contractGuid = contractGuid;

            SetTags();
            // Passing false skips GetStep2Async, so the legal mentions passed to this constructor
            // are kept.
            SetEventHandlers(page, false);
            SetCommands();
        }

        private void SetTags()
        {

            var eventParam = new Dictionary<AppsFlyerEventParam, object>
                {
                    { AppsFlyerEventParam.Price, _amountRequested },
                };


            // The App Center event carries the type code, and the AppsFlyer event below carries
            // the requested amount as its price.
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "TypeCode", _typeCode } });
            // The generic step-2 tag is always sent first. The switch then adds a tag for the
            // specific offer type; StandardRegular resends the generic tag, and unknown types add
            // nothing.
            SetPageTagging(ATInternetTags.VIREMENT_DEMANDE2_TAG);
            App.CurrentApp.Handler.MauiContext.Services.GetService<IAppsFlyerTracker>().TrackEvent("v+_2", eventParam);
            switch (_offerType)
            {
                case "Report":
                    SetPageTagging(ATInternetTags.VIREMENT_REPORT_DEMANDEE2_TAG);
                    break;
                case "StandardPromo":
                    SetPageTagging(ATInternetTags.VIREMENT_PROMO_DEMANDEE2_TAG);
                    break;
                case "StandardRegular":
                    SetPageTagging(ATInternetTags.VIREMENT_DEMANDE2_TAG);
                    break;
                case "Classic":
                    SetPageTagging(ATInternetTags.VIREMENT_VNF_DEMANDEE2_TAG);
                    break;
                default:
                    break;
            }
        }

        private void SetCommands()
        {
            // The commands wrap async methods. Calls that overlap are held off by the IsBusy check
            // inside ExecuteValidateAsync.
            ValidateCommand = new Command(async () => await ExecuteValidateAsync());
            ShowLegalMentionsCommand = new Command(async () => await ExecuteShowLegalMentions());
        }

        private void SetEventHandlers(Page page, bool isVPlus)
        {
            // The handler runs on every Appearing. Returning to this page reloads translations,
            // calls the step-2 service again, and rebuilds the rows of
            // ReinboursementPeriodPlansBlock.
            page.Appearing += async (sender, e) => await OnAppearingAsync(isVPlus);
        }


        public async Task ExecuteShowLegalMentions()
        {
            // This uses whatever _legalMentions holds at the time of the tap. In the V+ variant
            // that is only filled once a step-2 call has succeeded.
            var bs = new LegalMentionsBottomSheet(await StringOperations.BuildLegalMentionsAsync("VPlus", _legalMentions));
            await bs.ShowAsync();
        }
        /// <summary>
        /// The loader is shown first. Translations must load before GetStep2Async runs, and IsBusy
        /// is cleared last, only after the loader is hidden.
        /// </summary>
        private async Task OnAppearingAsync(bool isVPlus)
        {
            await ShowLoaderAsync();
            await LoadTranslationsAsync();
            if (isVPlus)
                await GetStep2Async();
            await HideLoaderAsync();
            // Clearing this lets ExecuteValidateAsync run. If any step above throws, the flag
            // stays true.
            IsBusy = false;
        }

        private async Task LoadTranslationsAsync()
        {
            var culture = new CultureInfo("fr-FR");
            // Every Translations[...] lookup below uses the Dictionary indexer, so a key missing
            // from the service response throws KeyNotFoundException.
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("TransferPlusStep2");
            FrameHeader = Translations["TransferPlusStep2_Label_AmountRequestedV2"].ToFormattedString();
            // Without braces, this check covers the whole else-if chain below. A null or empty
            // offer type skips every branch, including the fallback else.
            if (!string.IsNullOrEmpty(_offerType))
                if (_offerType == "Report")
                {
                    IsNewMonthlyVisible = true;
                    IsReport = true;
                    // This recomputes the balance that the VNF constructor already set. The V+
                    // constructor never sets it, so for V+ this is where it is filled.
                    RemainingBalance = (_accountOffer.MaximumPossibleAmount - _amountRequested).ToString("N2", culture) + " " + _currency;
                    // The offer description appears only when Free has a value and that value is
                    // true. A null value leaves IsOfferVisible false.
                    if (_accountOffer.Free.HasValue)
                        if (_accountOffer.Free.Value == true)
                        {
                            IsOfferVisible = true;
                            OfferDetail = String.Format(Translations["TransferPlusStep2_Label_OfferDescription"], _accountOffer.DurationPostponementInMonth).ToFormattedString();
                        }
                }
                else if (_offerType == "Classic")
                {
                    IsVNF = true;
                    // Installments are counted by their TotalAmount, so equal amounts merge into
                    // one entry even when they are not next to each other. For example, amounts
                    // 100, 50, 50, 50 give {100: 1, 50: 3}, and 50, 100, 50 give {50: 2, 100: 1}.
                    Dictionary<double, int> installmentPlanDic = new Dictionary<double, int>();
                    foreach (Installment installment in _simulationVnf.InstallmentPlan)
                    {
                        if (installmentPlanDic.ContainsKey(installment.TotalAmount))
                        {
                            installmentPlanDic[installment.TotalAmount] = installmentPlanDic[installment.TotalAmount] + 1;
                        }
                        else
                        {
                            installmentPlanDic.Add(installment.TotalAmount, 1);
                        }
                    }

                    // Appearing fires again whenever the user returns to the page, so the old rows
                    // are removed before new ones are added.
                    ReinboursementPeriodPlansBlock.Clear();
                    bool isFirstElement = true;
                    // Rows follow the dictionary's enumeration order, and only the first row gets
                    // the first or only payment label. Later labels depend on the total
                    // installment count, not on the number of entries. For the plan 100, 50, 50,
                    // 50 the rows are FirstPayment 100 and SubsequentPayments with 3 at 50. A plan
                    // of 100, 50 gives SubsequentPayment, and a plan of just 100 gives
                    // OnlyPayment.
                    foreach (var key in installmentPlanDic)
                    {
                        VMReinboursementPeriodPlansBlock vMReinboursementPeriodPlansBlock = new VMReinboursementPeriodPlansBlock
                        {
                            ReinboursementPeriod = isFirstElement ? _simulationVnf.InstallmentPlan.Count == 1 ?
                                Translations["TransferPlusStep2_Label_OnlyPayment"] :
                                Translations["TransferPlusStep2_Label_FirstPayment"] :
                                _simulationVnf.InstallmentPlan.Count == 2 ?
                                Translations["TransferPlusStep2_Label_SubsequentPayment"] :
                                string.Format(Translations["TransferPlusStep2_Label_SubsequentPayments"], key.Value),
                            ReinboursementAmount = key.Key.ToString("N2", new CultureInfo("fr-FR")) + " " + _currency,
                            IsFirstElement = isFirstElement
                        };
                        ReinboursementPeriodPlansBlock.Add(vMReinboursementPeriodPlansBlock);
                        isFirstElement = false;
                    }

                    // In this branch _newMonthlyPayment is shown as the repayment value.
                    // ExecuteValidateAsync sends the same number, cast to int, as the VNF
                    // Duration.
                    RepaymentPeriod = string.Format(Translations["TransferPlusStep2_Label_RepaymentValue"], _newMonthlyPayment);
                    RemainingBalance = (_accountOffer.MaximumPossibleAmount - _amountRequested).ToString("N2", culture) + " " + _currency;
                    // This is true when the plan has at least two distinct installment amounts,
                    // not just two installments. For example, 50, 50, 50 gives false.
                    IsVnfMultiPayment = installmentPlanDic.Count > 1;
                }
                else if (_offerType == "StandardPromo")
                {
                    IsTAEGPROMO = true;
                    IsNewMonthlyVisible = true;
                    RemainingBalance = (_accountOffer.MaximumPossibleAmount - _amountRequested).ToString("N2", culture) + " " + _currency;
                    // The promo label is formatted with the offer's DurationInMonth. Both rates
                    // below use the parameterless ToString, so they follow the current culture.
                    TAEGPromo = string.Format(Translations["TransferPlusStep2_Label_TAEGFixedPromoV2"], _accountOffer.DurationInMonth).ToFormattedString();
                    TAEGPromoPerc = _accountOffer.PromotionalRate.ToString() + "%";
                    TAEGRevised = _accountOffer.StandardRate.ToString() + "%";
                }
                else
                {
                    // This fallback covers StandardRegular and any other non-empty offer type.
                    IsNewMonthlyVisible = true;
                    RemainingBalance = (_accountOffer.MaximumPossibleAmount - _amountRequested).ToString("N2", culture) + " " + _currency;
                }



        }

        private async Task GetStep2Async()
        {
            // The request carries only the rate scale code from the V+ constructor.
            GetVPlusStep2Response step2Res = await mVPlusService.GetStep2Async(new GetVPlusStep2Request() { RateScaleCode = _rateScaleCode });
            // The helper is given the response before the null check below.
            await ResponseHelper.ProcessUnsuccessfulResponseAsync(step2Res, Navigation);

            // If the call fails, _legalMentions keeps its previous value, which may still be null.
            if (step2Res != null && step2Res.Header.IsSuccess == true)
            {
                _legalMentions = step2Res.LegalMentions;
            }
        }
        #region + Properties
        public Dictionary<string, string> Translations
        {
            get => _translations;
            set => SetProperty(ref _translations, value, nameof(Translations));
        }
        public VMStepsContainer VMStepsContainer
        {
            get => _vmStepsContainer;
            set => SetProperty(ref _vmStepsContainer, value, nameof(VMStepsContainer));
        }
        public ObservableCollection<VMReinboursementPeriodPlansBlock> ReinboursementPeriodPlansBlock
        {
            get => _reinboursementPeriodPlansBlock;
            set => SetProperty(ref _reinboursementPeriodPlansBlock, value, nameof(ReinboursementPeriodPlansBlock));
        }
        public string RepaymentPeriod
        {
            get => _repaymentPeriod;
            set => SetProperty(ref _repaymentPeriod, value, nameof(RepaymentPeriod));
        }
        public string AmountRequested
        {
            get => _amountRequestedNew.ToString();
            set => SetProperty(ref _amountRequestedNew, value, nameof(AmountRequested));
        }
        public string NewMonthlyPayment
        {
            get => _newMonthlyPaymentNew;
            set => SetProperty(ref _newMonthlyPaymentNew, value, nameof(NewMonthlyPayment));
        }
        public bool IsReport
        {
            get => _isReport;
            set => SetProperty(ref _isReport, value, nameof(IsReport));
        }
        public string RemainingBalance
        {
            get => _remainingBalance;
            set => SetProperty(ref _remainingBalance, value, nameof(RemainingBalance));
        }
        public FormattedString OfferDetail
        {
            get => _offerDetail;
            set => SetProperty(ref _offerDetail, value, nameof(OfferDetail));
        }
        public string TAEGFixed
        {
            get => _taegFixed;
            set => SetProperty(ref _taegFixed, value, nameof(TAEGFixed));
        }
        public string TAEGRevised
        {
            get => _taegRevised;
            set => SetProperty(ref _taegRevised, value, nameof(TAEGRevised));
        }
        public string TAEGPromoPerc
        {
            get => _taegPromoPerc;
            set => SetProperty(ref _taegPromoPerc, value, nameof(TAEGPromoPerc));
        }
        public FormattedString TAEGPromo
        {
            get => _taegPromo;
            set => SetProperty(ref _taegPromo, value, nameof(TAEGPromo));
        }
        public bool IsOfferVisible
        {
            get => _isOfferVisible;
            set => SetProperty(ref _isOfferVisible, value, nameof(IsOfferVisible));
        }
        public bool IsTAEGPROMO
        {
            get => _isTAEGPROMO;
            set => SetProperty(ref _isTAEGPROMO, value, nameof(IsTAEGPROMO));
        }
        public bool IsVNF
        {
            get => _isVnf;
            set => SetProperty(ref _isVnf, value, nameof(IsVNF));
        }
        public bool IsVnfMultiPayment
        {
            get => _isVnfMultiPayment;
            set => SetProperty(ref _isVnfMultiPayment, value, nameof(IsVnfMultiPayment));
        }
        public bool IsNewMonthlyVisible
        {
            get => _isNewMonthlyVisible;
            set => SetProperty(ref _isNewMonthlyVisible, value, nameof(IsNewMonthlyVisible));
        }
        public ICommand ValidateCommand { get; set; }
        /// <summary>
        /// This is set to true just before registration, whatever the outcome, and nothing in this
        /// class clears it.
        /// </summary>
        public bool IsContinueClicked { get; set; } = false;
        public ICommand ShowLegalMentionsCommand {
            get => _showLegalMentionsCommand;
            set => SetProperty(ref _showLegalMentionsCommand, value, nameof(ShowLegalMentionsCommand));
        }
        public FormattedString FrameHeader
        {
            get => _frameHeader;
            set => SetProperty(ref _frameHeader, value, nameof(FrameHeader));
        }
        #endregion
        #region + Commands
        private async Task ExecuteValidateAsync()
        {
            // This guard drops taps made before the first appearance has finished, or while a
            // registration is still running.
            if (IsBusy)
            {
                return;
            }
            IsBusy = true;
            await ShowLoaderAsync();

            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "valider" }, { "TypeCode", _typeCode } });
            // The switch sends one validate event per known offer type. Any other type sends
            // nothing here.
            switch (_offerType)
            {
                case "Report":
                    App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.VIREMENT_REPORT_DEMANDE2_VALIDER,
                                GestureAction.Navigate, "continuer");
                    break;
                case "StandardPromo":
                    App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.VIREMENT_PROMO_DEMANDE2_VALIDER,
                                GestureAction.Navigate, "continuer");
                    break;
                case "StandardRegular":
                    App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.VIREMENT_DEMANDE2_VALIDER,
                                GestureAction.Navigate, "continuer");
                    break;
                case "Classic":
                    App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.VIREMENT_VNF_DEMANDE2_VALIDER,
                                GestureAction.Navigate, "continuer");
                    break;
                default:
                    break;
            }
            IsContinueClicked = true;

            // The legal mentions are built before the request and passed to the success page. They
            // therefore reflect the text held at the time of the tap.
            String legalMentions = await StringOperations.BuildLegalMentionsAsync("VPlus", _legalMentions);
            // IsVNF is set only by the Classic branch of LoadTranslationsAsync. Every other offer
            // type takes the V+ registration path.
            if (IsVNF)
            {
                // Duration is _newMonthlyPayment truncated to an int, so 6.0 and 6.9 both send 6.
                RegisterVNFResponse updateMonthlyPaymentRes = await App.CurrentApp.Handler.MauiContext.Services.GetService<IVPlusService>().RegisterVNFAsync(
                       new RegisterVNFRequest
                       {
                           Guid = _contractGuid,
                           Amount = _amountRequested,
                           Duration = (int)_newMonthlyPayment,
                       });
                //Only if not successful
                if (updateMonthlyPaymentRes == null || updateMonthlyPaymentRes.Header.IsSuccess == false)
                {
                    // This error tag is sent before the response helper runs and before the loader
                    // is hidden.
                    SetPageTagging(ATInternetTags.VIREMENT_VNF_DEMANDE2_ERROR_TAG);
                }
                await HideLoaderAsync();
                // The helper is called on both success and failure. Navigation to the success page
                // happens only in the success branch below.
                await ResponseHelper.ProcessResponseAsync(updateMonthlyPaymentRes, Navigation);

                if (updateMonthlyPaymentRes != null && updateMonthlyPaymentRes.Header.IsSuccess == true
                )
                {
                    // Removing the VPLUS drop-out process happens only after a successful
                    // registration, and before the success page is pushed.
                    App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().RemoveDropOutProcess("VPLUS");
                    await Navigation.PushAsync(new GenericSuccessV2("TransferPlusStep3", legalMentions: legalMentions));
                }
            }
            else
            {
                // The account GUID comes from the account link with Rel "self", and it is sent as
                // null when there is no such link. The simulation GUID comes from the offer link
                // with Rel "simulate".
                Model.Common.Link accountLink = _account.Links.FirstOrDefault(l => l.Rel == "self");
                Model.Common.Link offerLink = _accountOffer.Links.FirstOrDefault(l => l.Rel == "simulate");
                // OfferType maps Report to "postponement" and StandardPromo to "promo". Any other
                // type sends null. IsNeedMoney is always false.
                RegisterVPlusResponse updateMonthlyPaymentRes = await App.CurrentApp.Handler.MauiContext.Services.GetService<IVPlusService>().RegisterVPlusAsync(
                    new RegisterVPlusRequest
                    {
                        Guid = accountLink?.Guid,
                        Amount = _amountRequested,
                        MonthlyInstallment = _newMonthlyPayment,
                        SimulationGuid = offerLink.Guid,
                        OfferType = IsReport ? "postponement" : (_offerType == "StandardPromo" ? "promo" : null),
                        IsNeedMoney = false,
                        TypeCode = _typeCode
                    });
                //Only if not successful
                if (updateMonthlyPaymentRes == null || updateMonthlyPaymentRes.Header.IsSuccess == false)
                {
                    // A failure for any offer type other than Report is tagged with the promo
                    // error tag, which includes StandardRegular.
                    SetPageTagging(IsReport ? ATInternetTags.VIREMENT_REPORT_ERROR_TAG : ATInternetTags.VIREMENT_PROMO_ERROR_TAG);
                }
                await HideLoaderAsync();
                await ResponseHelper.ProcessResponseAsync(updateMonthlyPaymentRes, Navigation);

                if (updateMonthlyPaymentRes != null && updateMonthlyPaymentRes.Header.IsSuccess == true
                 )
                {
                    App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().RemoveDropOutProcess("VPLUS");
                    await Navigation.PushAsync(new GenericSuccessV2("TransferPlusStep3", legalMentions: legalMentions));

                }
            }
            // This line is reached on both success and failure, so the page can be validated again
            // after a failed registration.
            IsBusy = false;
        }
        #endregion Commands
    }
}
