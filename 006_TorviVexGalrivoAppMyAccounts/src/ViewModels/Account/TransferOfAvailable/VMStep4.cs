/*
 * Drives the last screen of a four-step flow, choosing its analytics tag from a direction flag and
 * reporting the amounts once at construction. The flag selects a suffix for the stored tag, which
 * is used both for the view tag sent now and for the event sent when the back command runs.
 * Construction also sends two App Center events under the same name, the first with only the
 * direction and the second with every amount and the order id. Each appearance logs a
 * FollowAnalytics event, clears the stack, reloads translations and rebuilds the title bar, and
 * the back command pushes a fresh account detail page.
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

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferOfAvailable
{
    public class VMStep4 : PageViewModel
    {
        #region Attributes

        /// <summary>
        /// Base tag chosen once in SetTags from the direction flag; ExecBackToAccountDetails builds
        /// its event tag from it, and the constructor sets it before the command exists.
        /// </summary>
        string mTag;

        #region Bindable

        Dictionary<string, string> mTranslations;

        VMTitleBar mVMTitleBar;
        VMStepsContainer mVMStepsContainer;

        #endregion

        #endregion

        public VMStep4(INavigation navigation, Page page, RevolvingAccount account, double mAmountVPlus, double mAmountAmountNewStoreCredit, double newAMount, bool isIncrease)
            : base(navigation, page)
        {
            // Both arguments are 4, the pair that the three-step screens replace with (3, 3).
            VMStepsContainer = new VMStepsContainer(4, 4);

            SetTags(account, mAmountVPlus, mAmountAmountNewStoreCredit, newAMount, isIncrease);
            SetEventHandlers(page);
            SetCommands();
        }

        #region Public Methods

        #endregion

        #region Private Methods

        void SetTags(RevolvingAccount account, double mAmountVPlus, double mAmountAmountNewStoreCredit, double newAMount, bool isIncrease)
        {
            // True appends TDI_PCM_VPLUS_SUFFIX and false appends TDI_VPLUS_PCM_SUFFIX, both onto
            // TDIOK_TAG.
            mTag = isIncrease ? ATInternetTags.TDIOK_TAG + ATInternetTags.TDI_PCM_VPLUS_SUFFIX : ATInternetTags.TDIOK_TAG + ATInternetTags.TDI_VPLUS_PCM_SUFFIX;
            // Slots 1 to 4 come from the account's current availabilities and offer maxima; slots
            // 5 to 7 come from the amounts passed to the constructor.
            Dictionary<int, object> data = new Dictionary<int, object>
            {
                { 1, account.VirementPlusAvailability.Amount },
                { 2, account.CreditInStorePaymentAvailability.Amount },
                { 3, account.TransfertDisponibleOffer.ViPlusToPcmMaximumPossibleAmount },
                { 4, account.TransfertDisponibleOffer.PcmToViPlusMaximumPossibleAmount },
                { 5, mAmountAmountNewStoreCredit },
                { 6, mAmountVPlus },
                { 7, newAMount }
            };

            // Same shape as the other confirmation screens' order ids but with the tdi_ prefix:
            // the user id, then the local time to the second.
            string orderId = "tdi_" + DependencyService.Get<ISessionService>().CurrentUser.Id + "_" + DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss");

            // This first event carries only the direction as TRUE or FALSE; the fuller event below
            // repeats it under the same event name.
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
            {
                { "IsIncrease", isIncrease ? "TRUE" : "FALSE" }
            });

            // newAMount is the amount sent alongside the order id, not either of the two
            // per-balance amounts.
            DependencyService.Get<IATInternetTracker>().SendViewTagWithOrderId(mTag, data, orderId, newAMount);

            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
            {
                { "IsIncrease", isIncrease ? "TRUE" : "FALSE" },
                { "VirementPlusAvailabilityAmount", account.VirementPlusAvailability.Amount.ToString() },
                { "CreditInStorePaymentAvailabilityAmount", account.CreditInStorePaymentAvailability.Amount.ToString() },
                { "TransfertDisponibleOfferViPlusToPcmMaximumPossibleAmount", account.TransfertDisponibleOffer.ViPlusToPcmMaximumPossibleAmount.ToString() },
                { "TransfertDisponibleOfferPcmToViPlusMaximumPossibleAmount", account.TransfertDisponibleOffer.PcmToViPlusMaximumPossibleAmount.ToString() },
                { "AmountNewStoreCredit", mAmountAmountNewStoreCredit.ToString() },
                { "AmountVPlus", mAmountVPlus.ToString() },
                { "NewAmount", newAMount.ToString() },
                { "OrderId", orderId }
            });

            // Subscribed before SetEventHandlers adds its handler, so this log runs first on each
            // appearance.
            Page.Appearing += (sender, e) =>
            {
                DependencyService.Get<IFollowAnalytics>().LogEvent("SubScreen_Process_Confirmation", "TransfertDeDisponible");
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
        /// Runs on every appearance: the stack is cleared, then translations load between
        /// ShowLoaderAsync and HideLoaderAsync.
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
            Translations = await DependencyService.Get<ITranslationService>().GetPageTranslationsDictionaryAsync("TransferOfAvailableStep4");

            // The returned dictionary must contain TransferOfAvailableStep4_Title; the indexer
            // throws KeyNotFoundException otherwise.
            VMTitleBar = new VMTitleBar(Navigation, Translations["TransferOfAvailableStep4_Title"]);
        }

        async Task ExecBackToAccountDetails()
        {
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
            {
                { "ACTION", "Navigate" },
                { "BUTTON", "retour" }
            });

            // Appends a literal -{0} to mTag and passes the result as it is, since no
            // string.Format is applied here; the button label sent is retour.
            DependencyService.Get<IATInternetTracker>().SendEventTag(mTag + "-{0}", GestureAction.Navigate, "retour");
            
            // Pushes a new detail page for the session's current contract rather than popping this
            // one.
            await Navigation.PushAsync(new Detail(DependencyService.Get<ISessionService>().CurrentContract));
        }

        #endregion

        #region Bindable

        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set { SetProperty(ref mTranslations, value); }
        }

        public VMTitleBar VMTitleBar
        {
            get { return mVMTitleBar; }
            set { SetProperty(ref mVMTitleBar, value); }
        }

        public VMStepsContainer VMStepsContainer
        {
            get { return mVMStepsContainer; }
            set { SetProperty(ref mVMStepsContainer, value); }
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
