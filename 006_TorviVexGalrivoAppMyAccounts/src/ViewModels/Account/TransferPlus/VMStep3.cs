/*
 * Drives the confirmation screen of a transfer request whose analytics depend on two strings. The
 * type code chooses the AT Internet view tag, the order id prefix, the AppsFlyer event, the
 * FollowAnalytics label and the translation page. The offer type chooses the page tagging and the
 * event sent on leaving. Every tracking call is made once, from the constructor, including the
 * FollowAnalytics log that the sibling confirmation screens attach to Appearing. IsBusy is raised
 * at construction and cleared only after an appearance has loaded translations. The screen counts
 * as the last of three or four steps depending on isThreeSteps, which defaults to four.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TitleBar;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail;
using Microsoft.AppCenter.Analytics;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferPlus
{
    public class VMStep3 : PageViewModel
    {
        #region Attributes

        /// <summary>
        /// Only RCD and RCP are acted on; any other code gets neither the type-specific tracking
        /// nor a translation load.
        /// </summary>
        string mTypeCode;
        string mOfferType; //Virement+ Report/StandardPromo/StandardRegular/Classic

        #region Bindable

        Dictionary<string, string> mTranslations;

        VMTitleBar mVMTitleBar;
        VMStepsContainer mVMStepsContainer;

        #endregion

        #endregion

        public VMStep3(INavigation navigation, Page page, RevolvingAccount account, double amountRequested, double newMonthlyPayment, string typeCode, SimulationVirementPlus simulation, string offerType, bool isThreeSteps = false)
            : base(navigation, page)
        {
            mTypeCode = typeCode;
            mOfferType = offerType;

            // Stays true until OnAppearingAsync finishes, covering the gap between construction
            // and the first loaded texts.
            IsBusy = true;

            SetTags(account, amountRequested, newMonthlyPayment, simulation);

            // Set after SetTags here, unlike the other confirmation screens; with isThreeSteps
            // false the pair is (4, 4).
            VMStepsContainer = isThreeSteps ? new VMStepsContainer(3, 3) : new VMStepsContainer(4, 4);

            SetEventHandlers(page);
            SetCommands();
        }

        #region Public Methods

        #endregion

        #region Private Methods

        void SetTags(RevolvingAccount account, double amountRequested, double newMonthlyPayment, SimulationVirementPlus simulation)
        {
            // Values are strings or null: each null-conditional chain yields null when simulation,
            // account, MonthlyInstallment, RevolvingOutstanding or VirementPlusRegularOffer is
            // null, and that null is stored as the slot's value.
            Dictionary<int, object> data = new Dictionary<int, object>
            {
                { 1, simulation?.MinimumPossibleMonthlyInstallment.ToString() },
                { 2, simulation?.MaximumPossibleMonthlyInstallment.ToString() },
                { 3, newMonthlyPayment.ToString() },
                { 4, account?.MonthlyInstallment?.Amount.ToString() },
                { 5, account?.RevolvingOutstanding?.Amount.ToString() },
                { 6, account?.VirementPlusRegularOffer?.MaximumPossibleAmount.ToString() },
                { 7, amountRequested.ToString() },
            };

            // Keeps a {0} placeholder so each branch below can supply its prefix; for RCD,
            // string.Format turns it into acl_ followed by the user id and the local time to the
            // second.
            string orderId = "{0}_" + DependencyService.Get<ISessionService>().CurrentUser.Id + "_" + DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss");

            Dictionary<AppsFlyerEventParam, object> appsFlyerEventValues = new Dictionary<AppsFlyerEventParam, object>
            {
                { AppsFlyerEventParam.Revenue, amountRequested }
            };

            // Sent for every type code, including codes matched by neither branch below, and its
            // null-conditional fields may be null.
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
            {
                { "TypeCode", mTypeCode },
                { "MinimumPossibleMonthlyInstallment", simulation?.MinimumPossibleMonthlyInstallment.ToString() },
                { "MaximumPossibleMonthlyInstallment", simulation?.MaximumPossibleMonthlyInstallment.ToString() },
                { "NewMonthlyPayment", newMonthlyPayment.ToString() },
                { "MonthlyInstallmentAmount", account?.MonthlyInstallment?.Amount.ToString() },
                { "RevolvingOutstandingAmount", account?.RevolvingOutstanding?.Amount.ToString() },
                { "VirementPlusRegularOfferMaximumPossibleAmount", account?.VirementPlusRegularOffer?.MaximumPossibleAmount.ToString() },
                { "AmountRequested", amountRequested.ToString() },
            });

            // String == compares ordinally and case-sensitively, so a code such as rcd matches
            // neither branch.
            if (mTypeCode == "RCD")
            {
                // Uses the ACL tag and the acl order id; the RCP branch sends the same data slots
                // with the virement order id.
                DependencyService.Get<IATInternetTracker>().SendViewTagWithOrderId(ATInternetTags.VIREMENT_ACL_DEMANDEOK_TAG, data, string.Format(orderId, "acl"), amountRequested);

                DependencyService.Get<IAppsFlyerTracker>().TrackEvent("acl_ok", appsFlyerEventValues);
                // Logged at construction, so it fires once per instance rather than on each
                // appearance.
                DependencyService.Get<IFollowAnalytics>().LogEvent("SubScreen_Process_Confirmation", "Virement");
            }
            else if (mTypeCode == "RCP")
            {
                DependencyService.Get<IATInternetTracker>().SendViewTagWithOrderId(ATInternetTags.VIREMENT_DEMANDEOK_TAG, data, string.Format(orderId, "virement"), amountRequested);

                DependencyService.Get<IAppsFlyerTracker>().TrackEvent("v+_ok", appsFlyerEventValues);
                DependencyService.Get<IFollowAnalytics>().LogEvent("SubScreen_Process_Confirmation", "Virement+");
            }

            // A switch on a string matches no case for null or unknown values and does not throw,
            // so such offer types get no page tagging.
            switch (mOfferType)
            {
                case "Report":
                    SetPageTagging(ATInternetTags.VIREMENT_REPORT_DEMANDEOKRETOUR_TAG);
                    break;
                case "StandardPromo":
                    SetPageTagging(ATInternetTags.VIREMENT_PROMO_DEMANDEOKRETOUR_TAG);
                    break;
                case "StandardRegular":
                    // StandardRegular reuses VIREMENT_DEMANDEOK_TAG, the same constant the RCP
                    // branch sends as its view tag.
                    SetPageTagging(ATInternetTags.VIREMENT_DEMANDEOK_TAG);
                    break;
                case "Classic":
                    SetPageTagging(ATInternetTags.VIREMENT_VNF_DEMANDEOKRETOUR_TAG);
                    break;
            }
        }

        void SetCommands()
        {
            BackToAccountDetailCommand = new Command(async () => await ExecBackToAccountDetails());
        }

        void SetEventHandlers(Page page)
        {
            page.Appearing += async (sender, e) =>
            {
               await OnAppearingAsync();
            };
        }

        async Task OnAppearingAsync()
        {
            // Runs on every appearance, not only the first, so translations and the title bar are
            // rebuilt each time.
            XamarinOperations.ClearStack(Navigation);
            await ShowLoaderAsync();
            await LoadTranslationsAsync();
            await HideLoaderAsync();

            // Cleared only after the loader is hidden; if any awaited step throws, this line is
            // not reached.
            IsBusy = false;
        }

        async Task LoadTranslationsAsync()
        {
            // For a code other than RCD or RCP, Translations keeps its previous value, which is
            // null before any load has succeeded.
            if (mTypeCode == "RCD")
            {
                Translations = await DependencyService.Get<ITranslationService>().GetPageTranslationsDictionaryAsync("TransferACLStep3");
            }
            else if (mTypeCode == "RCP")
            {
                Translations = await DependencyService.Get<ITranslationService>().GetPageTranslationsDictionaryAsync("TransferPlusStep3");
            }

            // Both translation pages are read with the TransferPlusStep3_Title key, so
            // TransferACLStep3 must define it too; the indexer throws KeyNotFoundException on a
            // missing key.
            VMTitleBar = new VMTitleBar(Navigation, Translations["TransferPlusStep3_Title"]);
        }

        async Task ExecBackToAccountDetails()
        {
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
                {
                    { "ACTION", "Navigate" },
                    { "BUTTON", "retour" },
                    {"TypeCode",  mTypeCode }
                });

            // Each offer type maps to its own RETOUR tag with the label continuer; an unmatched
            // offer type sends no AT Internet event but still logs to App Center and navigates.
            switch (mOfferType)
            {
                case "Report":
                    DependencyService.Get<IATInternetTracker>().SendEventTag(ATInternetTags.VIREMENT_REPORT_DEMANDEOKRETOUR_RETOUR, GestureAction.Navigate, "continuer");
                    break;
                case "StandardPromo":
                    DependencyService.Get<IATInternetTracker>().SendEventTag(ATInternetTags.VIREMENT_PROMO_DEMANDEOKRETOUR_RETOUR, GestureAction.Navigate, "continuer");
                    break;
                case "StandardRegular":
                    DependencyService.Get<IATInternetTracker>().SendEventTag(ATInternetTags.VIREMENT_DEMANDEOKRETOUR_RETOUR, GestureAction.Navigate, "continuer");
                    break;
                case "Classic":
                    DependencyService.Get<IATInternetTracker>().SendEventTag(ATInternetTags.VIREMENT_VNF_DEMANDEOKRETOUR_TAG_RETOUR, GestureAction.Navigate, "continuer");
                    break;
            }

            // Pushes a new detail page for the session's current contract rather than popping
            // back.
            await Navigation.PushAsync(new Detail(DependencyService.Get<ISessionService>().CurrentContract));
        }

        #endregion

        #region Bindable

        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set { SetProperty(ref mTranslations, value); }
        }

        public VMStepsContainer VMStepsContainer
        {
            get { return mVMStepsContainer; }
            set { SetProperty(ref mVMStepsContainer, value); }
        }

        public VMTitleBar VMTitleBar
        {
            get { return mVMTitleBar; }
            set { SetProperty(ref mVMTitleBar, value); }
        }

        #endregion

        #region Commands

        public ICommand BackToAccountDetailCommand
        {
            get;
            set;
        }

        #endregion
    }
}
