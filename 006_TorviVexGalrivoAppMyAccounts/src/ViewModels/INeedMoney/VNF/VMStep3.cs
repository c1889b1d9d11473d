/*
 * Shows the simulation for the chosen amount and duration and registers the transfer on Continue,
 * as the final VNF review step. The constructor formats the amount, the effective and nominal
 * rates, the cost and the total from the SimulationVNF using N2 in fr-FR. Each Appearing loads
 * translations, sets the duration label and collapses the installment plan into one row per
 * distinct installment amount. Continue registers through the account's "self" link. On success it
 * removes the "VPLUS" dropout process that VMStep2 created and pushes Step4; otherwise it pushes
 * ErrorScreen.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.General;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.VPlus;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TitleBar;
using TorviVex.Galrivo.App.MyAccounts.Web.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;
using Microsoft.Extensions.DependencyInjection;


namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.VNF
{
    public class VMStep3 : PageViewModel
    {
        #region Properties

        private IRevolvingAccountService mRevolvingAccountService;
        private RevolvingAccount mRevolvingAccount;
        private string mOfferType;
        private AccountOffer mAccountOffer;
        private int mDuration;
        /// <summary>
        /// This is the numeric amount used for the cost calculation and the registration request.
        /// The AmountRequested property holds only its formatted text.
        /// </summary>
        private double mAmmountToRequest;

        /// <summary>
        /// The simulation received from Step2 supplies every rate, the total and the installment
        /// plan shown on this page.
        /// </summary>
        SimulationVNF mSim;

        private Dictionary<string, string> mTranslations;
        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        private ICommand mContinueCommand;
        public ICommand ContinueCommand
        {
            get => mContinueCommand;
            set => SetProperty(ref mContinueCommand, value);
        }

        private string mAmountRequested;
        public string AmountRequested
        {
            get => mAmountRequested;
            set => SetProperty(ref mAmountRequested, value);
        }

        private string mDurationNeeded;
        public string DurationNeeded
        {
            get => mDurationNeeded;
            set => SetProperty(ref mDurationNeeded, value);
        }

        private string mTAEG;
        public string TAEG
        {
            get => mTAEG;
            set => SetProperty(ref mTAEG, value);
        }

        private string mTAEGSUB;
        public string TAEGSUB
        {
            get => mTAEGSUB;
            set => SetProperty(ref mTAEGSUB, value);
        }

        private string mCost;
        public string Cost
        {
            get => mCost;
            set => SetProperty(ref mCost, value);
        }

        private string mTotalCost;
        public string TotalCost
        {
            get => mTotalCost;
            set => SetProperty(ref mTotalCost, value);
        }

        /// <summary>
        /// The list is replaced with a new collection on each Appearing, so rows are not added
        /// twice when the page shows again.
        /// </summary>
        private ObservableCollection<RepaymentAmount> mRepaymentList;
        public ObservableCollection<RepaymentAmount> RepaymentList
        {
            get => mRepaymentList;
            set => SetPropertyValue(ref mRepaymentList, value);
        }

        #endregion

        #region Initialization

        public VMStep3(Microsoft.Maui.Controls.INavigation navigation, Microsoft.Maui.Controls.Page page, RevolvingAccount account, double amountRequested, int duration, SimulationVNF simVNF, PageViewModel.TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            IsBusy = true;

            mOfferType = "vnf";
            mAccountOffer = account.VirementNFoisOffer;
            mAmmountToRequest = amountRequested;
            mSim = simVNF;
            mDuration = duration;
            mRevolvingAccountService = App.CurrentApp.Handler.MauiContext.Services.GetService<IRevolvingAccountService>();
            mRevolvingAccount = account;

            // For example, 1500 becomes "1 500,00", followed by a space and the account's currency
            // symbol.
            AmountRequested = mAmmountToRequest.ToString("N2", new CultureInfo("fr-FR")) + " " + mRevolvingAccount.CurrencySymbol;
            // TAEG shows the effective annual rate and TAEGSUB the nominal one, each with "%"
            // appended without a space: 5.9 becomes "5,90%".
            TAEG = mSim.EffectiveAnnualPercentageRate.ToString("N2", new CultureInfo("fr-FR")) + "%";
            TAEGSUB = mSim.NominalAnnualPercentageRate.ToString("N2", new CultureInfo("fr-FR")) + "%";
            // The cost is the total repaid minus the requested amount. A total of 1590.30 on 1500
            // gives 90.30, shown as "90,30" followed by the symbol.
            Cost = (mSim.TotalAmount - mAmmountToRequest).ToString("N2", new CultureInfo("fr-FR")) + " " + mRevolvingAccount.CurrencySymbol;
            TotalCost = mSim.TotalAmount.ToString("N2", new CultureInfo("fr-FR")) + " " + mRevolvingAccount.CurrencySymbol;

            VMTitleBar = new VMTitleBar(navigation, titleBarInfo.PageTranslation, "", titleBarInfo.HasBackButton, titleBarInfo.HasCloseButton, null, VMIntroView_CloseButtonClicked);

            SetCommands();
            SetTags();
            SetEventHandlers(page);
        }

        private void SetTags()
        {
            SetPageTagging(ATInternetTags.INEEDMONEY_VNFSTEP3_TAG);
        }

        private void SetCommands()
        {
            ContinueCommand = new Microsoft.Maui.Controls.Command(async () => await ExecuteContinueAsync());
        }

        private async void VMIntroView_CloseButtonClicked()
        {
            await Navigation.PushAsync(new DropoutScreen(true));
        }

        private void SetEventHandlers(Microsoft.Maui.Controls.Page page)
        {
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            await LoadTranslationsAsync();
            await HideLoaderAsync();
        }

        private async Task LoadTranslationsAsync()
        {
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("INeedMoneyVNFStep3");

            // For example, a duration of 12 gives "12", a space and the translated month label.
            DurationNeeded = mDuration.ToString() + " " + Translations["INeedMoneyVNFStep3_Label_Months"];

            //Group all repayement with he same amount;
            var grouping = new Dictionary<double, int>();
            // Counts occurrences of each exact double amount, whether or not the installments are
            // adjacent. A plan of 1 × 130.50 followed by 11 × 125.00 gives two entries, 130.50 → 1
            // and 125.00 → 11. Amounts that differ by any fraction get separate rows.
            foreach (var item in mSim.InstallmentPlan)
            {
                if (grouping.ContainsKey(item.TotalAmount))
                {
                    grouping[item.TotalAmount] = grouping[item.TotalAmount] + 1;
                }
                else
                {
                    grouping.Add(item.TotalAmount, 1);
                }
            }

            RepaymentList = new ObservableCollection<RepaymentAmount>();

            foreach (KeyValuePair<double, int> entry in grouping)
            {
                RepaymentAmount repaymentAmount = new RepaymentAmount
                {
                    RepayDuration = string.Format(Translations["INeedMoneyVNFStep3_Label_RepayementSubText"], entry.Value),
                    RepayValue = entry.Key.ToString("N2", new CultureInfo("fr-FR")) + " " + mRevolvingAccount.CurrencySymbol
                };

                RepaymentList.Add(repaymentAmount);
            }
        }

        private async Task ExecuteContinueAsync()
        {
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_VNFSTEP3_CONTINUE_TAG, Services.Tracking.GestureAction.Navigate, "continuer");

            await ShowLoaderAsync();

            // Registration uses the Guid of the account's first "self" link, not the offer's
            // "simulate" link used in Step2.
            var selfLink = mRevolvingAccount.Links.Where(l => l.Rel == "self").FirstOrDefault();

            var resVNF = await App.CurrentApp.Handler.MauiContext.Services.GetService<IVPlusService>().RegisterVNFAsync(new RegisterVNFRequest()
            {
                Guid = selfLink.Guid,
                Amount = mAmmountToRequest,
                Duration = mDuration,
                IsNeedMoney = true
            });

            // Success needs a non-null response and header and a header IsSuccess of true.
            if (resVNF != null && resVNF.Header != null && resVNF.Header.IsSuccess)
            {
                // The dropout process is cleared only here, so a failed registration leaves the
                // "VPLUS" process recorded.
                App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().RemoveDropOutProcess("VPLUS");
                await Navigation.PushAsync(new Step4("vnf"));
            }
            else
            {
                await Navigation.PushAsync(new ErrorScreen());
            }

            // The loader is hidden after the pushed page's navigation completes, on both branches.
            await HideLoaderAsync();
        }

        #endregion
    }
}
