/*
 * Drives the second page of the cash advance: the constructor formats the simulation's fixed
 * figures, each appearance reloads the legal text, the translations and the instalment plan, and
 * Validate registers the advance. Both the Step2 fetch and the registration use services resolved
 * from the running app's MAUI container. Their responses go to ResponseHelper for error handling
 * before the success check. The legal text loaded on appearing is kept in a field that the
 * legal-mentions command reads later. A successful registration clears the AA drop-out process and
 * pushes Step3 with the raw requested amount.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.CashAdvance;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using TorviVex.Galrivo.App.MyAccounts.Web.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using System.Globalization;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.CashAdvance
{
    /// <summary>
    /// Second step of the cash advance (AA), read like the TCC step 2: the simulation's amount,
    /// rate, cost and repayment plan, the legal notices, and Validate, which registers the advance
    /// through the offer's "register" link and pushes Step3.
    /// </summary>
    public class VMStep2 : PageViewModel
    {
        private readonly AccountOffer mAccountOffer;
        private readonly SimulationAdvanceArgent mSimulation;
        private readonly string mCurrency;
        /// <summary>
        /// Sent as the Step2 request's RateScaleCode on each appearance.
        /// </summary>
        private readonly string _rateScaleCode;
        /// <summary>
        /// Null until a Step2 response succeeds; a failed reload keeps the previous value.
        /// </summary>
        private string _legalMentions;
        private Dictionary<string, string> mTranslations;
        private string mRepaymentPeriod;
        private List<VMInstallmentLine> mReinboursementPeriodPlansBlock;

        public VMStep2(INavigation navigation, Page page, AccountOffer accountOffer, SimulationAdvanceArgent simulation, string currency, TitleBarDTO titleBarInfo, string rateScaleCode)
            : base(navigation, page, titleBarInfo)
        {
            mAccountOffer = accountOffer;
            mSimulation = simulation;
            mCurrency = currency;
            _rateScaleCode = rateScaleCode;
            VMStepsContainer = new VMStepsContainer(2, 3);
            var culture = new CultureInfo("fr-FR");
            // fr-FR with N2 groups thousands with a space and uses a comma for decimals, so 1500
            // with currency EUR reads "1 500,00 EUR"; the rate only gets a percent sign, so 21.5
            // gives "21,50%".
            RequestedAmount = simulation.RequestedAmount.ToString("N2", culture) + " " + currency;
            TAEGPercentageRate = simulation.EffectiveAnnualPercentageRate.ToString("N2", culture) + "%";
            CostOfUse = simulation.InterestAmount.ToString("N2", culture) + " " + currency;

            ValidateCommand = new Command(async () => await ExecuteValidateAsync());
            ShowLegalMentionsCommand = new Command(async () => await ExecuteShowLegalMentions());
            Analytics.TrackEvent(GetType().FullName);
            SetPageTagging(ATInternetTags.AA2_TAG);
            // Runs on every appearance, including a return from a later page, so the plan and
            // translations are rebuilt each time.
            page.Appearing += async (s, e) => await OnAppearingAsync();
        }

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            GetAAStep2Response step2Res = await App.CurrentApp.Handler.MauiContext.Services.GetService<IAAService>().GetStep2Async(new GetAAStep2Request { RateScaleCode = _rateScaleCode });
            // Called for every response; the success check below only decides whether the legal
            // text is kept.
            await ResponseHelper.ProcessUnsuccessfulResponseAsync(step2Res, Navigation);
            if (step2Res != null && step2Res.Header.IsSuccess)
            {
                _legalMentions = step2Res.LegalMentions;
            }
            // Loaded after the Step2 call, so the months and deadline labels below come from the
            // fresh dictionary.
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("CashAdvanceStep2");
            var plan = mSimulation.InstallmentPlan ?? new List<Installment>();
            // The period is the instalment count: 12 instalments give "12 " followed by the months
            // label, and a missing plan counts as 0.
            RepaymentPeriod = plan.Count + " " + Translations.GetValueOrDefault("CashAdvanceStep2_Label_Months");
            // One line per instalment: its amount, then its due date in the page's wording.
            var culture = new CultureInfo("fr-FR");
            // Inside the initializer, the Translations on the right-hand side is this view model's
            // page dictionary, not the new line's own property. The deadline template therefore
            // comes from the page, and a missing template falls back to "{0}", the bare date.
            ReinboursementPeriodPlansBlock = plan.Select(i => new VMInstallmentLine
            {
                Translations = new Dictionary<string, string>
                {
                    { "CashAdvanceStep2_Label_Reinboursement", i.TotalAmount.ToString("N2", culture) + " " + mCurrency },
                    { "CashAdvanceStep2_Label_Deadline", string.Format(Translations.GetValueOrDefault("CashAdvanceStep2_Label_Deadline") ?? "{0}", i.InstallmentDate.ToString("dd/MM/yyyy")) }
                }
            }).ToList();
            await HideLoaderAsync();
        }

        public async Task ExecuteShowLegalMentions()
        {
            // Passes the stored legal text, which is null if no Step2 load has succeeded yet.
            var legalMentions = await StringOperations.BuildLegalMentionsAsync("AA", _legalMentions);
            await new LegalMentionsBottomSheet(legalMentions).ShowAsync(true);
        }

        private async Task ExecuteValidateAsync()
        {
            // IsBusy blocks a second tap while a registration request is still running.
            if (IsBusy)
                return;
            IsBusy = true;
            await ShowLoaderAsync();
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "valider" } });
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.AA2_TAG_EVENT, GestureAction.Navigate, "valider");

            // The register link's Guid and Href address the registration, and the amount sent is
            // the simulation's unformatted decimal.
            Link registerLink = mAccountOffer.Links.Where(l => l.Rel == "register").FirstOrDefault();
            RegisterAdvanceArgentResponse registerRes = await App.CurrentApp.Handler.MauiContext.Services.GetService<IRevolvingAccountService>()
                .RegisterRevolvingAccountAdvanceArgentAsync(new RegisterAdvanceArgentRequest
                {
                    Guid = registerLink.Guid,
                    Href = registerLink.Href,
                    Amount = mSimulation.RequestedAmount
                });
            // The loader is hidden before ResponseHelper runs, so any error it shows is not
            // covered by the loader.
            await HideLoaderAsync();
            await ResponseHelper.ProcessResponseAsync(registerRes, Navigation);

            if (registerRes != null && registerRes.Header.IsSuccess)
            {
                // The advance is registered, so the unfinished-process marker made when the
                // process started is cleared.
                App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().RemoveDropOutProcess("AA");
                await Navigation.PushAsync(new Step3(mSimulation.RequestedAmount));
            }
            // Reached on success and failure alike, so Validate is usable again after a failed
            // registration.
            IsBusy = false;
        }

        /// <summary>
        /// One instalment of the plan, its texts under the page's label keys.
        /// </summary>
        public class VMInstallmentLine
        {
            /// <summary>
            /// Holds two entries for the view to bind by key: the formatted amount under
            /// CashAdvanceStep2_Label_Reinboursement and the formatted deadline under
            /// CashAdvanceStep2_Label_Deadline.
            /// </summary>
            public Dictionary<string, string> Translations { get; set; }
        }

        #region Getters and setters
        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }
        public VMStepsContainer VMStepsContainer { get; set; }
        /// <summary>
        /// Set only in the constructor from the simulation, unlike the properties filled on
        /// appearing, which go through SetProperty.
        /// </summary>
        public string RequestedAmount { get; set; }
        public string TAEGPercentageRate { get; set; }
        public string CostOfUse { get; set; }
        public string RepaymentPeriod { get => mRepaymentPeriod; set => SetProperty(ref mRepaymentPeriod, value); }
        public List<VMInstallmentLine> ReinboursementPeriodPlansBlock { get => mReinboursementPeriodPlansBlock; set => SetProperty(ref mReinboursementPeriodPlansBlock, value); }
        #endregion

        #region Commands
        public ICommand ValidateCommand { get; set; }
        public ICommand ShowLegalMentionsCommand { get; set; }
        #endregion
    }
}
