/*
 * Final LyfPay step: a confirmation page that shows an information text built around the
 * customer's mobile number and links to the platform's app store. Construction sends the
 * confirmation tags and stores the mobile number. Each time the page appears, it clears the
 * navigation stack and loads translations, from which the title and the information label are
 * built. The back command goes to the current contract's detail page, or to the dashboard when the
 * session holds no contract. The store command opens a link that is looked up in the translations
 * by platform name.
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
using TorviVex.Galrivo.App.MyAccounts.Views.Home;
using Microsoft.AppCenter.Analytics;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.LyfPay
{
	public class VMStep3 : PageViewModel
    {
		#region Constructor
		public VMStep3(INavigation navigation, Page page, string mobile) : base(navigation, page)
		{
			// Stays true until OnAppearingAsync has finished loading the translations.
			IsBusy = true;
			mMobile = mobile;
			SetTags();
			SetEventHandlers(page);
			SetCommands();
			VMStepsContainer = new VMStepsContainer(3, 3);
		}
		#endregion
		#region Init
		private void SetTags()
		{
			Analytics.TrackEvent(GetType().FullName);
            SetPageTagging(ATInternetTags.LYF_PAY_OK);
			App.CurrentApp.Handler.MauiContext.Services.GetService<IAppsFlyerTracker>().TrackEvent("lyfpay_ok", null);
			App.CurrentApp.Handler.MauiContext.Services.GetService<IFollowAnalytics>().LogEvent("SubScreen_LyfPay_Confirmation", null);
		}

		private void SetCommands()
		{
			BackToAccountDetailCommand = new Command(async () => await ExecBackToAccountDetails());
			// Synchronous command, since ExecOpenAppStore returns void.
			OpenAppStoreCommand = new Command(() => ExecOpenAppStore());    
		}

		private void SetEventHandlers(Page page)
		{
			page.Appearing += async (sender, e) => await OnAppearingAsync();
		}
		#endregion
		#region Event Handlers
		private async Task OnAppearingAsync()
		{
            // Clearing the stack here removes the previous LyfPay steps from the navigation
            // history before the loader is shown.
            XamarinOperations.ClearStack(Navigation);
			await ShowLoaderAsync();
			await LoadTranslationsAsync();
			await HideLoaderAsync();
            IsBusy = false;
		}
		#endregion

		#region Methods
		private async Task LoadTranslationsAsync()
		{
			Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("LyfPayStep3");
			VMTitleBar = new VMTitleBar(Navigation, Translations["LyfPayStep3_Title"]);
			// The mobile number replaces the {0} placeholder of the translated text, so that
			// translation must contain a placeholder for the number to appear.
			InformationLabel = string.Format(Translations["LyfPayStep3_Label_Info_v2"], mMobile);
		}
		#endregion
		#region Commands
		private async Task ExecBackToAccountDetails()
		{
			Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> {
				{ "ACTION", "Navigate" },
				{ "BUTTON", "retour" }
			});
			App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.LYF_PAY_OK_EVENT, GestureAction.Navigate, "retour");
            // The contract is read from the session service when the button is tapped, not when
            // the page is built.
            Contract selected = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract;
			// With no current contract, the dashboard is opened with an empty string argument
			// instead of a detail page.
			if (selected == null)
				await Navigation.PushAsync(new Dashboard(""));
			else
				await Navigation.PushAsync(new Detail(selected, null));
		}

        private void ExecOpenAppStore()
		{
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> {
                { "ACTION", "Navigate" },
                { "BUTTON", "appstore" }
            });
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.LYF_PAY_OK_EVENT, GestureAction.Navigate, "appstore");
            // The translation key ends with the platform name, for example
            // LyfPayStep3_Link_Store_iOS or LyfPayStep3_Link_Store_Android. It needs Translations
            // to be loaded, which happens when the page appears.
            Launcher.OpenAsync(new Uri(Translations["LyfPayStep3_Link_Store_" + Device.RuntimePlatform]));
		}
		#endregion

		#region Properties
		/// <summary>
		/// Set once in the constructor and read when the information label is formatted.
		/// </summary>
		private string mMobile;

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

        private string mInformationLabel;

		public string InformationLabel
		{
			get { return mInformationLabel; }
			set { SetProperty(ref mInformationLabel, value); }
		}

        public ICommand BackToAccountDetailCommand { get; set; }
        public ICommand OpenAppStoreCommand { get; set; }
		#endregion
	}
}
