/*
 * Runs the confirmation step of a two-step flow: it shows a simulated credit, lets the user open
 * its legal mentions, and registers the request on validation. The constructor formats the
 * simulation's amounts once as display strings. Every time the page appears, it fetches the step-2
 * legal mentions and then the page translations, with a loader shown. Validation sends a
 * registration through the offer's "register" link; on success it sends tags, clears the drop-out
 * process and pushes the success page. `_legalMentions` is shared by the legal-mentions command
 * and the success page.
 */
using TorviVex.Galrivo.App.MyAccounts.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Views.Login;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Web.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;
using Microsoft.Maui.Controls.StyleSheets;
using System.Globalization;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using Microsoft.Maui.ApplicationModel;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferCC
{
    /// <summary>
    /// Page view model built from the offer and simulation chosen in the previous step, plus the
    /// rate scale code that the step-2 request needs.
    /// </summary>
    public class VMStep2 : PageViewModel
    {
        /// <summary>
        /// Supplies the registration link and the deferred outstanding amount used in the success
        /// tags.
        /// </summary>
        private AccountOffer mAccountOffer;
        /// <summary>
        /// Source of every amount shown and sent; it is read in the constructor, the translations,
        /// the registration and the tags.
        /// </summary>
        private SimulationTransfertComptantCredit mSimulation;

        private Dictionary<string, string> mTranslations;

        private string mRepaymentPeriod;
        private string mOtherPaymentDescription;
        private string mFirstPaymentDescription;
        /// <summary>
        /// Null until GetStep2Async receives a successful response, so the legal mentions built
        /// before then get null.
        /// </summary>
        private string _legalMentions;
        private string _rateScaleCode;
        private FormattedString mDisclaimerText;
        private VMStepsContainer mVMStepsContainer;

        public VMStep2(INavigation navigation, Page page, AccountOffer accountOffer, SimulationTransfertComptantCredit simulation, TitleBarDTO titleBarInfo, string rateScaleCode) : base(navigation, page, titleBarInfo)
        {
            mSimulation = simulation;
            mAccountOffer = accountOffer;
            _rateScaleCode = rateScaleCode;
            // The steps header is created once here and never replaced.
            VMStepsContainer = new VMStepsContainer(2, 2);
            // "N2" with fr-FR gives grouped thousands, a comma as decimal separator and two
            // decimals, so 1500 becomes "1 500,00", followed by a space and the session contract's
            // currency symbol.
            var culture = new CultureInfo("fr-FR");
            string XPF = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract.CurrencySymbol;

            RequestedAmount = simulation.RequestedAmount.ToString("N2", culture) + " " + XPF;
            FirstPayment = simulation.FirstPayment.ToString("N2", culture) + " " + XPF;
            OtherPayments = simulation.OtherPayments.ToString("N2", culture) + " " + XPF;
            // The rate gets "%" directly, with no space, so 19.5 gives "19,50%".
            TAEGPercentageRate = simulation.EffectiveAnnualPercentageRate.ToString("N2", culture) + "%";
            CostOfUse = simulation.InterestAmount.ToString("N2", culture) + " " + XPF;
            InsuranceCost = simulation.InsuranceAmount.ToString("N2", culture) + " " + XPF;

            // SetTags reads mSimulation, so it must run after the field is assigned.
            SetTags();
            SetEventHandlers(page);
            SetCommands();
        }

        /// <summary>
        /// Sends three tags for the page view: an App Center event named by the type's full name,
        /// the page tag, and an AppsFlyer "tcc_2" event whose price is the raw requested amount.
        /// </summary>
        private void SetTags()
        {
            Analytics.TrackEvent(GetType().FullName);

            SetPageTagging(ATInternetTags.TCC2_TAG);

            Dictionary<AppsFlyerEventParam, object> afParams = new Dictionary<AppsFlyerEventParam, object>
            {
                { AppsFlyerEventParam.Price, mSimulation.RequestedAmount }
            };
            App.CurrentApp.Handler.MauiContext.Services.GetService<IAppsFlyerTracker>().TrackEvent("tcc_2", afParams);
        }

        private void SetCommands()
        {
            // Each command wraps an async method, so Execute returns before the work finishes.
            ValidateCommand = new Command(async () => await ExecuteValidateAsync());
            ShowLegalMentionsCommand = new Command(async () => await ExecuteShowLegalMentions());
        }

        /// <summary>
        /// Builds the legal mentions text from the operation type name and the cached
        /// `_legalMentions`, then shows it in a bottom sheet.
        /// </summary>
        public async Task ExecuteShowLegalMentions()
        {
            var legalMentions = await StringOperations.BuildLegalMentionsAsync(ProcessOperationType.TCC.ToString(), _legalMentions);
            var legalMentionsBottomSheet = new LegalMentionsBottomSheet(legalMentions);
            await legalMentionsBottomSheet.ShowAsync(true);
        }

        private void SetEventHandlers(Page page)
        {
            // Subscribed once, but it runs on every appearance, so returning to the page fetches
            // step-2 data and translations again.
            page.Appearing += async (s, e) => await OnAppearingAsync();
        }

        /// <summary>
        /// The loader stays up until both the step-2 fetch and the translations have finished, and
        /// they run in that order.
        /// </summary>
        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            await GetStep2Async();
            await LoadTranslationsAsync();

            await HideLoaderAsync();
        }

        private async Task LoadTranslationsAsync()
        {
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("TCCStep2");
            // The period counts the first payment plus the others, so 11 other payments give "12 "
            // followed by the translated months label.
            RepaymentPeriod = (1 + mSimulation.OtherPaymentsCount).ToString() + " " + Translations["TCCStep2_Label_Months"];
            // The translated template receives the raw count of other payments as its first format
            // argument.
            OtherPaymentDescription = string.Format(Translations["TCCStep2_Label_OtherPaymentsOf"], mSimulation.OtherPaymentsCount);
            FirstPaymentDescription = Translations["TCCStep2_Label_PaymentsOfV2"];
            // The disclaimer embeds the FirstPayment string already formatted in the constructor,
            // currency symbol included.
            DisclaimerText = string.Format(Translations["TCCStep2_Label_Disclaimer"], FirstPayment).ToFormattedString();

            // Adds one row of height 10 each time this runs, but only when GridContent has been
            // assigned.
            if (GridContent != null)
                GridContent.RowDefinitions.Add(new RowDefinition(10));
        }

        private async Task GetStep2Async()
        {
            // The rate scale code given to the constructor is the only input of the step-2
            // request.
            GetTCCStep2Response step2Res = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITCCService>().GetStep2Async(new GetTCCStep2Request { RateScaleCode = _rateScaleCode });

            // Failure handling is left to the helper; only a successful header updates the cached
            // legal mentions, so any other response keeps the previous value.
            await ResponseHelper.ProcessUnsuccessfulResponseAsync(step2Res, Navigation);

            if (step2Res != null && step2Res.Header.IsSuccess)
            {
                _legalMentions = step2Res.LegalMentions;
            }
        }

        private async Task ExecuteValidateAsync()
        {
            // Stops a second tap from sending a second registration while one is still running.
            if (IsBusy)
                return;

            IsBusy = true;
            await ShowLoaderAsync();

            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "valider" } });
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.TCC2_TAG_EVENT, GestureAction.Navigate, "valider");

            // Takes the first offer link whose Rel is "register"; its Guid and Href address the
            // registration call.
            Link registerLink = mAccountOffer.Links.Where(l => l.Rel == "register").FirstOrDefault();

            RegisterTransfertComptantCreditResponse registerTCCRes = await App.CurrentApp.Handler.MauiContext.Services.GetService<IRevolvingAccountService>()
                .RegisterRevolvingAccountTransfertComptantCreditAsync(new RegisterTransfertComptantCreditRequest
                {
                    Guid = registerLink.Guid,
                    Href = registerLink.Href,
                    Amount = mSimulation.RequestedAmount,
                    Duration = 1 + mSimulation.OtherPaymentsCount
                });

            // The loader is hidden before the response is handled and before any navigation.
            await HideLoaderAsync();

            await ResponseHelper.ProcessResponseAsync(registerTCCRes, Navigation);

            if (registerTCCRes != null && registerTCCRes.Header.IsSuccess)
            {
                // Builds the legal mentions again, for the success page this time, from the same
                // cached text.
                var legalMentions = await StringOperations.BuildLegalMentionsAsync(ProcessOperationType.TCC.ToString(), _legalMentions);
                SetStep3Tags();

                // Removes the drop-out entry keyed by the OperationType name, which is a separate
                // enum from the ProcessOperationType used for the legal mentions.
                App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().RemoveDropOutProcess(OperationType.TCC.ToString());

                await Navigation.PushAsync(new GenericSuccessV2("TCCStep3", legalMentions: legalMentions));
            }
            // Reached after both success and failure, so the button works again once the success
            // page has been pushed or the response has been handled.
            IsBusy = false;
        }

        /// <summary>
        /// Sends the success tags: an AT Internet view with an order id, an App Center event with
        /// the same values, and an AppsFlyer "tcc_ok" event with the requested amount as revenue.
        /// </summary>
        private void SetStep3Tags()
        {
            // Keys 1 to 4 hold the requested amount, the total payment count, the other-payment
            // amount and the offer's deferred outstanding amount.
            Dictionary<int, object> suscriptionParameters = new Dictionary<int, object>
            {
                { 1, mSimulation.RequestedAmount },
                { 2, mSimulation.OtherPaymentsCount + 1 },
                { 3, mSimulation.OtherPayments },
                { 4, mAccountOffer.DeferredCashPaymentOutstanding }
            };
            // The order id is "tcc_", the session user's Id, "_", and the local time as
            // year_month_day_hour_minute_second; it is unique per user only to the second.
            string orderId = "tcc_" + App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentUser.Id + "_" + DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss");

            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendViewTagWithOrderId(ATInternetTags.TCCOK_TAG, suscriptionParameters, orderId, mSimulation.RequestedAmount);

            // The "OtherPaymentsCount" entry holds the total count, that is other payments plus
            // one, like key 2 above.
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
            {
                { "RequestedAmount", mSimulation.RequestedAmount.ToString() },
                { "OtherPaymentsCount", (mSimulation.OtherPaymentsCount + 1).ToString() },
                { "OtherPayments", mSimulation.OtherPayments.ToString() },
                { "DeferredCashPaymentOutstanding", mAccountOffer.DeferredCashPaymentOutstanding.ToString() },
                { "OrderId", orderId }
            });


            Dictionary<AppsFlyerEventParam, object> afParams = new Dictionary<AppsFlyerEventParam, object>
            {
                { AppsFlyerEventParam.Revenue, mSimulation.RequestedAmount }
            };

            App.CurrentApp.Handler.MauiContext.Services.GetService<IAppsFlyerTracker>().TrackEvent("tcc_ok", afParams);
        }

        #region Getters and setters
        /// <summary>
        /// Raises change notification through SetProperty, as do the other properties backed by
        /// fields.
        /// </summary>
        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }
        public VMStepsContainer VMStepsContainer { get => mVMStepsContainer; set => SetProperty(ref mVMStepsContainer, value); }
        /// <summary>
        /// These auto-properties raise no change notification, and only the constructor assigns
        /// them, before the page can bind.
        /// </summary>
        public string RequestedAmount { get; set; }
        public string TAEGPercentageRate { get; set; }
        public string CostOfUse { get; set; }
        public string InsuranceCost { get; set; }
        public string RepaymentPeriod { get => mRepaymentPeriod; set => SetProperty(ref mRepaymentPeriod, value); }
        public string FirstPayment { get; set; }
        public string FirstPaymentDescription { get => mFirstPaymentDescription; set => SetProperty(ref mFirstPaymentDescription, value); }
        public string OtherPayments { get; set; }
        public string OtherPaymentDescription { get => mOtherPaymentDescription; set => SetProperty(ref mOtherPaymentDescription, value); }
        public FormattedString DisclaimerText { get => mDisclaimerText; set => SetProperty(ref mDisclaimerText, value); }
        /// <summary>
        /// Stays null unless a caller assigns it; LoadTranslationsAsync checks it before adding a
        /// row.
        /// </summary>
        public Grid GridContent { get; set; }
        #endregion

        #region Commands
        /// <summary>
        /// Both commands are assigned in SetCommands during construction.
        /// </summary>
        public ICommand ValidateCommand { get; set; }
        public ICommand ShowLegalMentionsCommand { get; set; }
        #endregion
    }
}
