/*
 * Drives the second page of the deferred-debit sign-up and performs the registration. The paid
 * flag and the price string come in through the constructor. Each appearance reloads the page
 * translations and, for a paid service only, writes the price into the fee label. The Continue
 * command registers deferred debit for the current session contract behind a re-entry flag. It
 * then pushes a success page whose key depends on the paid flag, or an error page that returns to
 * the navigation root.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.CardOptions;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using System.Collections.Generic;
using System.Windows.Input;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Login;
using TorviVex.Galrivo.App.MyAccounts.Views.Common;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.DeferredDebit
{
   public class VMStep2V2 : PageViewModel
    {
        #region ////// PRIVATE FIELDS //////
        /// <summary>
        /// Price string received from the previous step. It is used only to fill the fee amount
        /// label.
        /// </summary>
        private string mPrice;
        private Dictionary<string, string> mTranslations;
        private string mType;
        private bool mIsPaidService;
        /// <summary>
        /// Set while a registration request is in flight; only the Continue command reads or writes
        /// it.
        /// </summary>
        private bool mIsRegistering;
        #endregion
        #region ////// PUBLIC FIELDS ///////
        public Dictionary<string, string> Translations { get => mTranslations; set => SetProperty(ref mTranslations, value); }
        public bool IsPaidService { get => mIsPaidService; set => SetProperty(ref mIsPaidService, value); }
        public string Type { get => mType; set => SetProperty(ref mType, value); }
        #endregion
        #region ////// BUTTON COMMAND //////
        public ICommand ContinueCommand { get; set; }
        #endregion
        #region Constructors
        public VMStep2V2(INavigation navigation, Page page, TitleBarDTO titleBarInfo, bool isPaidService, string price) :
            base(navigation, page, titleBarInfo)
        {
            // Both values are set before the Appearing handler is attached, because
            // LoadTranslationsAsync reads them on the first appearance.
            IsPaidService = isPaidService;
            mPrice = price;
            SetTags();
            SetEventHandlers(page);
            SetCommands();
        }
        private void SetTags()
        {
            Analytics.TrackEvent(this.GetType().FullName);
            SetPageTagging(ATInternetTags.PASSAGE_DÉBIT_DIFFÉRÉ_PAGE_2);
        }
        private void SetEventHandlers(Page page)
        {
            page.Appearing += async (s, e) =>
            {
                await OnAppearingAsync();
            };
        }

        private async Task OnAppearingAsync()
        {
            await this.ShowLoaderAsync();
            await this.LoadTranslationsAsync();
            await this.HideLoaderAsync();
        }
        private async Task LoadTranslationsAsync()
        {
            var translation = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("DeferredDebitStep2V2");
            // A free service keeps the fee template untouched. For a paid one with price "2.50",
            // that value replaces {0} in the fee amount label.
            if (IsPaidService)
            {
                translation["DeferredDebitStep2V2_Label_CardProcessingFeeAmount"] = string.Format(translation["DeferredDebitStep2V2_Label_CardProcessingFeeAmount"], mPrice);
            }
            Translations = translation;
        }
        private void SetCommands()
        {
			// Another tap while a registration is running is ignored until that request completes.
			ContinueCommand = new Command(async () =>
			{
				if (mIsRegistering) return;
				mIsRegistering = true;
				// The finally clears the flag even when the request throws, so later taps are not
				// ignored for good.
				try { await ExecuteUpdateDebitModeAsync(); }
				finally { mIsRegistering = false; }
			});
        }
		private async Task ExecuteUpdateDebitModeAsync()
        {
			Analytics.TrackEvent(this.GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "valider" } });
			App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.PASSAGE_DÉBIT_DIFFÉRÉ_PAGE_2_EVENT, GestureAction.Navigate, "valider");
			// The loader covers only the registration call and is hidden before either result page
			// is pushed.
			await this.ShowLoaderAsync();
			var updateDebitModeRes = await App.CurrentApp.Handler.MauiContext.Services.GetService<IDeferredDebitService>().RegisterDeferredDebitAsync(new RegisterDeferredDebitRequest() { AccountNumber = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract.ExternalReference });

			await this.HideLoaderAsync();
            // On success the step-3 page key follows the paid flag: DeferredDebitStep3V2 for a
            // paid service, DeferredDebitStep3V2Free for a free one.
            if (updateDebitModeRes.Header.IsSuccess)
            {
                await Navigation.PushAsync(new GenericSuccessV2(IsPaidService ? "DeferredDebitStep3V2" : "DeferredDebitStep3V2Free", null, null, null, "", false, null));
            }
            else
            {
                // On failure the error page gets the step-3 key, a second key string and a command
                // that pops the navigation stack to its root page, leaving the whole flow.
                await Navigation.PushAsync(new GenericErrorV2("DeferredDebitStep3V2", "DeferredDebitStep3V2_KO_", new Command(async () => await Navigation.PopToRootAsync())));
            }
        }
        #endregion
    }
}
