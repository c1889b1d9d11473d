/*
 * Drives the last screen of a three-step flow. It reports the completed request to analytics once,
 * then reloads its texts and title bar each time the page appears. The AT Internet view tag, the
 * App Center event and the AppsFlyer event are all sent from the constructor, so they fire once
 * per view model instance rather than once per display. The page's Appearing event carries two
 * handlers, the FollowAnalytics log added by SetTags and the loader-wrapped translation load added
 * by SetEventHandlers, and they run in that subscription order. The back command logs the tap and
 * pushes a fresh account detail page for the session's current contract.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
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

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferCC
{
    public class VMStep3 : PageViewModel
    {
        #region Attributes

        #region Bindable

        /// <summary>
        /// Page texts keyed by translation id; each appearance replaces the whole dictionary rather
        /// than merging into it.
        /// </summary>
        Dictionary<string, string> mTranslations;

        VMTitleBar mVMTitleBar;
        VMStepsContainer mVMStepsContainer;

        #endregion

        #endregion

        public VMStep3(INavigation navigation, Page page, SimulationTransfertComptantCredit simulation, AccountOffer accountOffer)
            : base(navigation, page)
        {
            // Both arguments are 3; the four-step screens pass (4, 4), and the TransferPlus step
            // picks between the two pairs with its isThreeSteps flag.
            VMStepsContainer = new VMStepsContainer(3, 3);
            // SetTags runs before SetEventHandlers, so its Appearing handler is subscribed first
            // and is invoked first on every appearance.
            SetTags(simulation, accountOffer);

            SetEventHandlers(page);
            SetCommands();
        }

        #region Public Methods

        #endregion

        #region Private Methods

        void SetTags(SimulationTransfertComptantCredit simulation, AccountOffer accountOffer)
        {
            // Keys 1 to 4 are the numbered slots handed to the tracker; slot 2 is the other
            // payments count plus one, so an OtherPaymentsCount of 2 is sent as 3.
            Dictionary<int, object> data = new Dictionary<int, object>
            {
                { 1, simulation.RequestedAmount },
                { 2, simulation.OtherPaymentsCount + 1 },
                { 3, simulation.OtherPayments },
                { 4, accountOffer.DeferredCashPaymentOutstanding }
            };

            // Built from the session user's id and the local clock to the second; the same string
            // is reused in the App Center event below, so the two records share one id.
            string orderId = "tcc_" + DependencyService.Get<ISessionService>().CurrentUser.Id + "_" + System.DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss");
            
            DependencyService.Get<IATInternetTracker>().SendViewTagWithOrderId(ATInternetTags.TCCOK_TAG, data, orderId, simulation.RequestedAmount);
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
            {
                { "RequestedAmount", simulation.RequestedAmount.ToString() },
                { "OtherPaymentsCount", (simulation.OtherPaymentsCount + 1).ToString() },
                { "OtherPayments", simulation.OtherPayments.ToString() },
                { "DeferredCashPaymentOutstanding", accountOffer.DeferredCashPaymentOutstanding.ToString() },
                { "OrderId", orderId }
            });
            // AppsFlyer receives only the requested amount, under the Revenue parameter.
            Dictionary<AppsFlyerEventParam, object> appsFlyerEventValues = new Dictionary<AppsFlyerEventParam, object>
            {
                { AppsFlyerEventParam.Revenue, simulation.RequestedAmount }
            };
            DependencyService.Get<IAppsFlyerTracker>().TrackEvent("tcc_ok", appsFlyerEventValues);

            // Unlike the tags sent above, this log fires on every appearance, not once per
            // instance.
            Page.Appearing += (sender, e) =>
            {
                DependencyService.Get<IFollowAnalytics>().LogEvent("SubScreen_Process_Confirmation", "TransfertComptantCredit");
            };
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

        /// <summary>
        /// Each appearance clears the navigation stack before showing the loader; HideLoaderAsync
        /// is reached only after LoadTranslationsAsync completes.
        /// </summary>
        async Task OnAppearingAsync()
        {
            XamarinOperations.ClearStack(Navigation);
            await ShowLoaderAsync();
            await LoadTranslationsAsync();
            await HideLoaderAsync();
        }

        async Task LoadTranslationsAsync()
        {
            Translations = await DependencyService.Get<ITranslationService>().GetPageTranslationsDictionaryAsync("TCCStep3");

            // The title is read with the dictionary indexer, so the returned set must contain
            // TCCStep3_Title or a KeyNotFoundException is thrown; the title bar is rebuilt on each
            // appearance.
            VMTitleBar = new VMTitleBar(Navigation, Translations["TCCStep3_Title"]);
        }

        async Task ExecBackToAccountDetails()
        {
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
            {
                { "ACTION", "Navigate" },
                { "BUTTON", "retour" }
            });

            DependencyService.Get<IATInternetTracker>().SendEventTag(ATInternetTags.TCCOK_TAG_EVENT, GestureAction.Navigate, "retour");

            // Pushes a new detail page instead of popping back, built from whatever contract the
            // session holds at the moment of the tap.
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
