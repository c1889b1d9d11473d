/*
 * Shows the final confirmation page of a monthly-installment change. It reports the account's
 * installment bounds, the chosen amount and the balances to two analytics services once, in the
 * constructor. Each time the page appears, it clears the navigation stack and loads page
 * translations behind a loader. A single command pushes the account detail page for the session's
 * current contract.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail;
using System.Windows.Input;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ChangeMonthlyPayment
{
    public class VMStep3 : PageViewModel
    {
        #region Variables
        private Dictionary<string, string> mTranslations;
        private VMStepsContainer mVMStepsContainer;
        #endregion

        #region Constructor
        public VMStep3(INavigation navigation, Page page, RevolvingAccount revolvingAccount, int newAmount, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            // Assigned through the property so SetProperty raises change notification for
            // bindings.
            VMStepsContainer = new VMStepsContainer(3, 3);

            // Tags are sent once per view-model instance, not per appearance. revolvingAccount,
            // its MonthlyInstallment and RevolvingOutstanding must be non-null or this throws in
            // the constructor.
            SetTags(revolvingAccount, newAmount);
            SetEventHandlers(page);
            SetCommands();
        }
        #endregion

        #region SetTags
        private void SetTags(RevolvingAccount revolvingAccount, int newAmount)
        {
            // The same six values go to the AT Internet tracker keyed by integer custom-variable
            // ids, and to App Center keyed by strings.
            var tags = new Dictionary<int, object>
            {
                { ATInternetTags.FORM_MENSUALITE_MINI, revolvingAccount.MonthlyInstallment.MinimumPossibleAmount },
                { ATInternetTags.FORM_MENSUALITE_MAXI, revolvingAccount.MonthlyInstallment.MaximumPossibleAmount },
                { ATInternetTags.FORM_MENSUALITE_CHOSEN, newAmount },
                { ATInternetTags.FORM_MENSUALITE_CURRENT, revolvingAccount.MonthlyInstallment.Amount },
                { ATInternetTags.FORM_MENSUALITE_OUTSTANDING, revolvingAccount.RevolvingOutstanding.Amount },
                { ATInternetTags.FORM_MENSUALITE_AVAIL, revolvingAccount.AvailableRevolvingAmount }
            };

            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendViewTagWithCustomVars(ATInternetTags.COMPTE_CHANGE_MENSOK_TAG, tags);

            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
            {
                {nameof(revolvingAccount.MonthlyInstallment.MinimumPossibleAmount), revolvingAccount.MonthlyInstallment.MinimumPossibleAmount.ToString()},
                {nameof(revolvingAccount.MonthlyInstallment.MaximumPossibleAmount), revolvingAccount.MonthlyInstallment.MaximumPossibleAmount.ToString()},
                {"NewAmount", newAmount.ToString()},
                {"MonthlyInstallmentAmount", revolvingAccount.MonthlyInstallment.Amount.ToString()},
                {"RevolvingOutstandingAmount", revolvingAccount.RevolvingOutstanding.Amount.ToString()},
                {nameof(revolvingAccount.AvailableRevolvingAmount), revolvingAccount.AvailableRevolvingAmount.ToString()}
            });
        }
        #endregion

        #region SetCommands
        private void SetCommands()
        {
            BackToAccountDetailCommand = new Command(async () => { await ExecBackToAccountDetails(); });
        }
        #endregion

        #region SetEventHandlers
        private void SetEventHandlers(Page page)
        {
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }
        #endregion

        #region OnAppearingAsync
        private async Task OnAppearingAsync()
        {
            // Runs before the loader on every appearance, ahead of any await.
            XamarinOperations.ClearStack(Navigation);
            await ShowLoaderAsync();
            await LoadTranslationsAsync();
            await HideLoaderAsync();
        }
        #endregion

        #region LoadTranslationsAsync
        private async Task LoadTranslationsAsync()
        {
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("ChangeMonthlyInstallmentStep3");
        }
        #endregion

        #region ExecBackToAccountDetails
        private async Task ExecBackToAccountDetails()
        {
            // The detail page is built from the session service's CurrentContract at click time,
            // with null as its second argument.
            await Navigation.PushAsync(new Detail(
                App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract, null));
        }
        #endregion

        #region Properties

        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set
            {
                this.SetProperty(ref mTranslations, value);
            }
        }

        public VMStepsContainer VMStepsContainer
        {
            get { return mVMStepsContainer; }
            set { this.SetProperty(ref mVMStepsContainer, value); }
        }

        public ICommand BackToAccountDetailCommand { get; set; }

        #endregion
    }
}
