/*
 * Drives the third and last step of the cash advance flow, the confirmation screen. Construction
 * sends the confirmation event with the amount to four trackers at once. Each time the page
 * appears, it clears the navigation stack and loads its translations behind the loader. The back
 * command logs the tap and opens the detail page of the contract held by the session service.
 */
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TitleBar;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail;
using Microsoft.AppCenter.Analytics;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.CashAdvance
{
	public class VMStep3 : PageViewModel
    {
		#region Constructor
		/// <summary>
		/// The amount is used only for tracking here and is not kept in a field.
		/// </summary>
		public VMStep3(INavigation navigation, Page page, double amount) : base(navigation, page)
		{
			VMStepsContainer = new VMStepsContainer(3, 3);
			SetTags(amount);
			SetEventHandlers(page);
			SetCommands();
		}
		#endregion
		#region Init
        private void SetTags(double amount)
		{
            // The product dictionary holds a single entry, key 1, carrying the amount, and the AT
            // Internet view tag receives it together with the order id.
            Dictionary<int, object> lOrderProducts = new Dictionary<int, object>()
            {
                { 1, amount }
            };
			// The order id joins "aa_", the current user's id and the local time down to the
			// second; a user id 42 at 14:05:09 gives aa_42_yyyy_MM_dd_14_05_09, with the date
			// filled in.
			var strOrderId = "aa_" + App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentUser.Id + "_" + DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss");
			App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendViewTagWithOrderId(ATInternetTags.AAOK_TAG, lOrderProducts, strOrderId, amount);

            // amount.ToString uses the current culture, so the decimal separator in this event
            // follows the device settings.
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> {
				{ "Amount", amount.ToString() },
				{ "OrderId", strOrderId }
			});

			// AppsFlyer receives the amount as revenue, and the AT Internet tag above receives the
			// same figure.
			Dictionary<AppsFlyerEventParam, object> evParams = new Dictionary<AppsFlyerEventParam, object>() {
				{ AppsFlyerEventParam.Revenue, amount }
			};
			App.CurrentApp.Handler.MauiContext.Services.GetService<IAppsFlyerTracker>().TrackEvent("aa_ok", evParams);

			App.CurrentApp.Handler.MauiContext.Services.GetService<IFollowAnalytics>().LogEvent("SubScreen_Process_Confirmation", "AvanceDArgent");
		}

		private void SetCommands()
		{
			BackToAccountDetailCommand = new Command(async () => await ExecBackToAccountDetails());
		}

		private void SetEventHandlers(Page page)
		{
			// The handler runs on every appearance of the page, not only the first, so the stack
			// clear and the translation load repeat each time.
			page.Appearing += async (sender, e) => await OnAppearingAsync();
		}
		#endregion
		#region Event Handlers
		private async Task OnAppearingAsync()
		{
            // The stack is cleared before the loader is shown, so the earlier steps of the flow
            // are removed from the navigation history.
            XamarinOperations.ClearStack(Navigation);
			await ShowLoaderAsync();
			await LoadTranslationsAsync();
			await HideLoaderAsync();
		}
		#endregion

		#region Methods
		private async Task LoadTranslationsAsync()
		{
			Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("CashAdvanceStep3");
			// The title bar is built only after the translations arrive, because its title is
			// looked up in that dictionary.
			VMTitleBar = new VMTitleBar(Navigation, Translations["CashAdvanceStep3_Title"]);
		}
		#endregion
		#region Commands
		private async Task ExecBackToAccountDetails()
		{
			Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> {
				{ "ACTION", "Navigate" },
				{ "BUTTON", "retour" }
			});
			App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.AAOK_TAG_EVENT, GestureAction.Navigate, "retour");
			// The contract is read at tap time, so the detail page opens for whichever contract
			// the session holds at that moment.
			Contract selected = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract;
			await Navigation.PushAsync(new Detail(selected, null));
		}
		#endregion

		#region Properties
		private Dictionary<string, string> mTranslations;
		public Dictionary<string, string> Translations
		{
			get { return mTranslations;	}
			set { SetProperty(ref mTranslations, value); }
		}

		private ViewModels.Shared.Steps.VMStepsContainer mVMStepsContainer;
		public ViewModels.Shared.Steps.VMStepsContainer VMStepsContainer
		{
			get { return mVMStepsContainer; }
			set { SetProperty(ref mVMStepsContainer, value); }
		}

		private ViewModels.Shared.TitleBar.VMTitleBar mVMTitleBar;
		public ViewModels.Shared.TitleBar.VMTitleBar VMTitleBar
		{
			get { return mVMTitleBar; }
			set { SetProperty(ref mVMTitleBar, value); }
		}

        /// <summary>
        /// Plain auto-property; it is set once in the constructor before the page can bind to it.
        /// </summary>
        public ICommand BackToAccountDetailCommand { get; set; }
		#endregion
	}
}
