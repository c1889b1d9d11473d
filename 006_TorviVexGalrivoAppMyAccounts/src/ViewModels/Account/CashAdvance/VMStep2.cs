using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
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

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.CashAdvance
{
    /// <summary>
    /// Summary of the cash advance simulated in Step1: amount, rate, cost, duration and the
    /// repayments; validating registers it through the offer's "register" link, as the
    /// "I need money" flow does, and opens the confirmation (Step3).
    /// </summary>
    public class VMStep2 : PageViewModel
    {
        private readonly AccountOffer mAccountOffer;
        private readonly SimulationAdvanceArgent mSimulation;
        private readonly string mCurrency;
        private readonly string mRateScaleCode;
        private string mLegalMentions;
        private bool mIsRunning;
        private Dictionary<string, string> mTranslations;
        private List<RepaymentLine> mReinboursementPeriodPlansBlock;
        private string mRepaymentPeriod;

        public VMStep2(INavigation navigation, Page page, AccountOffer accountOffer, SimulationAdvanceArgent simulation, string currency, TitleBarDTO titleBarInfo, string rateScaleCode) : base(navigation, page, titleBarInfo)
        {
            mAccountOffer = accountOffer;
            mSimulation = simulation;
            mCurrency = currency;
            mRateScaleCode = rateScaleCode;
            var culture = new CultureInfo("fr-FR");
            RequestedAmount = simulation.RequestedAmount.ToString("N2", culture) + " " + currency;
            TAEGPercentageRate = simulation.EffectiveAnnualPercentageRate.ToString("N2", culture) + "%";
            // The cost is what is repaid beyond the amount lent.
            CostOfUse = (simulation.TotalAmount - simulation.RequestedAmount).ToString("N2", culture) + " " + currency;
            VMStepsContainer = new VMStepsContainer(2, 3);
            ShowLegalMentionsCommand = new Command(async () => await new LegalMentionsBottomSheet(await StringOperations.BuildLegalMentionsAsync("AA", mLegalMentions)).ShowAsync());
            ValidateCommand = new Command(async () => await ExecuteValidateAsync());
            Analytics.TrackEvent(GetType().FullName);
            SetPageTagging(ATInternetTags.AA2_TAG);
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("CashAdvanceStep2");
            var culture = new CultureInfo("fr-FR");
            var plan = mSimulation.InstallmentPlan ?? new List<Installment>();
            RepaymentPeriod = plan.Count + " " + Translations.GetValueOrDefault("CashAdvanceStep2_Label_Months");
            // One line per instalment: its amount, and the date it falls due.
            ReinboursementPeriodPlansBlock = plan.Select(i => new RepaymentLine
            {
                Translations = new Dictionary<string, string>
                {
                    ["CashAdvanceStep2_Label_Reinboursement"] = string.Format(Translations.GetValueOrDefault("CashAdvanceStep2_Label_Reinboursement") ?? "{0}", i.TotalAmount.ToString("N2", culture) + " " + mCurrency),
                    ["CashAdvanceStep2_Label_Deadline"] = string.Format(Translations.GetValueOrDefault("CashAdvanceStep2_Label_Deadline") ?? "{0}", i.InstallmentDate.ToString("dd/MM/yyyy"))
                }
            }).ToList();
            var step2Res = await App.CurrentApp.Handler.MauiContext.Services.GetService<IAAService>().GetStep2Async(new GetAAStep2Request { RateScaleCode = mRateScaleCode });
            await ResponseHelper.ProcessUnsuccessfulResponseAsync(step2Res, Navigation);
            if (step2Res != null && step2Res.Header.IsSuccess)
            {
                mLegalMentions = step2Res.LegalMentions;
            }
            await HideLoaderAsync();
        }

        private async Task ExecuteValidateAsync()
        {
            if (mIsRunning)
                return;
            mIsRunning = true;
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.AA2_TAG_EVENT, GestureAction.Navigate, "valider");
            await ShowLoaderAsync();
            var link = mAccountOffer.Links.FirstOrDefault(l => l.Rel == "register");
            var response = await App.CurrentApp.Handler.MauiContext.Services.GetService<IRevolvingAccountService>().RegisterRevolvingAccountAdvanceArgentAsync(new RegisterAdvanceArgentRequest
            {
                Guid = link?.Guid,
                Href = link?.Href,
                Amount = mSimulation.RequestedAmount,
                IsNeedMoney = false
            });
            await HideLoaderAsync();
            await ResponseHelper.ProcessUnsuccessfulResponseAsync(response, Navigation);
            if (response?.Header != null && response.Header.IsSuccess)
            {
                await Navigation.PushAsync(new Step3(mSimulation.RequestedAmount));
            }
            mIsRunning = false;
        }

        /// <summary>
        /// One repayment line; the page reads its texts through Translations, like the page's own.
        /// </summary>
        public class RepaymentLine
        {
            public Dictionary<string, string> Translations { get; set; }
        }

        public Dictionary<string, string> Translations { get => mTranslations; set => SetProperty(ref mTranslations, value); }
        public List<RepaymentLine> ReinboursementPeriodPlansBlock { get => mReinboursementPeriodPlansBlock; set => SetProperty(ref mReinboursementPeriodPlansBlock, value); }
        public string RepaymentPeriod { get => mRepaymentPeriod; set => SetProperty(ref mRepaymentPeriod, value); }
        public string RequestedAmount { get; set; }
        public string TAEGPercentageRate { get; set; }
        public string CostOfUse { get; set; }
        public VMStepsContainer VMStepsContainer { get; set; }
        public ICommand ShowLegalMentionsCommand { get; set; }
        public ICommand ValidateCommand { get; set; }
    }
}
