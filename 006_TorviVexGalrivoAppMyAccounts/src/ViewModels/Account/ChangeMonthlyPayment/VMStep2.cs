/*
 * View model for the second step of changing a revolving account's monthly payment. The
 * constructor turns the outstanding balance, the current instalment and the chosen new amount into
 * display strings, and logs a page view. Each time the page appears, it loads the page's
 * translations while a loader is shown. The continue command logs the tap and sends the new amount
 * through the account's update link. It then hands the response to the shared response helper and
 * opens step 3 only when the update succeeds.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Web.Accounts;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Application = Microsoft.Maui.Controls.Application;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ChangeMonthlyPayment
{
    public class VMStep2 : PageViewModel
    {
        #region Private members
        
        /// <summary>
        /// Kept from construction so the command can read the update link and pass the account on
        /// to step 3.
        /// </summary>
        private RevolvingAccount mAccount;
        /// <summary>
        /// Raw whole-number amount sent to the service and to step 3; NewAmount holds only its
        /// formatted text.
        /// </summary>
        private int mNewAmountValue;
        private Dictionary<string, string> mTranslations;
        private VMStepsContainer mVMStepsContainer;
        #endregion
        
        
        #region Constructor

        /// <summary>
        /// Display strings are built once here, so later changes to the account are not shown.
        /// </summary>
        public VMStep2(INavigation navigation, Page page, RevolvingAccount account, string currency, int newAmount, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mAccount = account;
            mNewAmountValue = newAmount;
            var cultureInfo = new CultureInfo("fr-FR");
            VMStepsContainer = new VMStepsContainer(2, 3);
            // N2 with fr-FR culture gives two decimals with French separators, and the currency
            // text follows after a space.
            AmountDue = account.RevolvingOutstanding.Amount.ToString("N2", cultureInfo) + " " + currency;
            OldAmount = account.MonthlyInstallment.Amount.ToString("N2", cultureInfo) + " " + currency;
            // The int is formatted the same way, so a whole amount always shows ",00".
            NewAmount = newAmount.ToString("N2", cultureInfo) + " " + currency;
            // Tagging, the Appearing handler and the command are all set at construction, before
            // the page is shown.
            SetTags();
            SetEventHandlers(page);
            SetCommands();
        }
        #endregion
        
        #region Public Properties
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

        public string AmountDue
        {
            get;
            set;
        }
        
        public string OldAmount
        {
            get;
            set;
        }
        
        public string NewAmount
        {
            get;
            set;
        }
        #endregion

        #region Commands

        public ICommand UpdateMonthlyPayment { get; set; }

        #endregion
        
        #region Private Methods
        
        
        /// <summary>
        /// Logs the view once per view model, under the class's full name and this step's page tag.
        /// </summary>
        private void SetTags()
        {
            Analytics.TrackEvent(GetType().FullName);
            SetPageTagging(ATInternetTags.COMPTE_CHANGE_MENS2_TAG);
        }
        private void SetCommands()
        {
            UpdateMonthlyPayment = new Command(async () => await ExecuteUpdateMonthlyPaymentAsync() );
        }
        
        /// <summary>
        /// The handler is added to the page's Appearing event, so translations reload each time the
        /// page reappears, not just the first time.
        /// </summary>
        private void SetEventHandlers(Page page)
        {
            page.Appearing +=  async (sender, e) => await OnAppearingAsync();
            
        }

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            await LoadTranslationsAsync();
            await HideLoaderAsync();
        }
        
        /// <summary>
        /// Translations are looked up under this step's page key through the app-wide service
        /// container.
        /// </summary>
        private async Task LoadTranslationsAsync()
        {
            Translations = await App.CurrentApp.Handler.MauiContext!.Services.GetService<ITranslationService>()!.GetPageTranslationsDictionaryAsync("ChangeMonthlyInstallmentStep2");
        }
        
        private async Task ExecuteUpdateMonthlyPaymentAsync()
        {
            await ShowLoaderAsync();
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> {{"ACTION", "Navigate"}, {"BUTTON", "continuer"}});
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.COMPTE_CHANGE_MENS2_TAG_EVENT, GestureAction.Navigate, "continuer");
            // Only the first monthly-instalment link with the update relation is used, and its
            // Guid and Href address the request.
            var Link = mAccount.MonthlyInstallment.Links.Where(l => l.Rel == "update_monthly_installment").FirstOrDefault();
            var updateMonthlyPaymentRes = await App.CurrentApp.Handler.MauiContext.Services.GetService<IRevolvingAccountService>()
              .UpdateRevolvingAccountMonthlyInstallmentAsync
                  (new UpdateMonthlyInstallmentRequest {Guid=Link.Guid, 
                      Href=Link.Href, 
                      Value = mNewAmountValue});
            await HideLoaderAsync();
            // The helper gets every response, success or not; only a non-null response whose
            // header reports success goes on to step 3.
            await Helpers.ResponseHelper.ProcessResponseAsync(updateMonthlyPaymentRes, Navigation, "", "");
            if(updateMonthlyPaymentRes != null && updateMonthlyPaymentRes.Header.IsSuccess)
             await Navigation.PushAsync(new Views.Account.ChangeMonthlyPayment.Step3(mAccount, mNewAmountValue));
        }
        #endregion
        
        
    }
}
