/*
 * Drives the final confirmation page of the flow. The constructor builds the title bar, the close
 * command, page tracking and an Appearing handler that reloads the page translations each time the
 * page is shown. Both the title bar's close button and CloseCommand send the same "fermer"
 * navigation event. Each then pops back to the navigation root, leaving every page of the flow.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;

using Microsoft.Maui.Controls;
using Microsoft.Extensions.DependencyInjection;

using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.AA
{
	public class VMStep3 : PageViewModel
	{
		private System.Collections.Generic.Dictionary<string, string> mTranslations;
		private ICommand mCloseCommand;

		public VMStep3(
			INavigation navigation,
			Page page,
			TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel.TitleBarDTO
				titleBarInfo) : base(navigation, page, titleBarInfo)
		{
			// The busy flag is raised at construction, before anything is loaded, and translations
			// arrive only later through the Appearing handler.
			this.IsBusy = true;
			this.VMTitleBar = new TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TitleBar.VMTitleBar
				(navigation, titleBarInfo.PageTranslation, string.Empty, titleBarInfo.HasBackButton
				, titleBarInfo.HasCloseButton, null, this.VMIntroView_CloseButtonClicked, null, 
				null);
			this.SetCommands();
			this.SetTags();
			this.SetEventHandlers(page);
		}
		private void SetTags()
		{
			this.SetPageTagging(TorviVex.Galrivo.App.MyAccounts.Services.Tracking.ATInternetTags.INEEDMONEY_AASTEP3_TAG
				);
		}
		private void SetCommands()
		{
			this.CloseCommand = new Command(async () => { await this.ExecuteCloseAsync(); }
				);
		}
		/// <summary>
		/// Mirrors ExecuteCloseAsync; it is the same tracking event and the same pop to root,
		/// reached from the title bar instead of the command.
		/// </summary>
		private async void VMIntroView_CloseButtonClicked()
		{
			App.CurrentApp.Handler.MauiContext.Services.GetService
				<TorviVex.Galrivo.App.MyAccounts.Services.Tracking.IATInternetTracker>().SendEventTag(
				TorviVex.Galrivo.App.MyAccounts.Services.Tracking.ATInternetTags.INEEDMONEY_AASTEP3_CONTINUE_TAG
				, TorviVex.Galrivo.App.MyAccounts.Services.Tracking.GestureAction.Navigate, "fermer"
				);
			await this.Navigation.PopToRootAsync();
		}
		private void SetEventHandlers(Page page)
		{
			// The subscription reloads translations on every appearance, not only the first one.
			page.Appearing += async (sender, e) => { await this.OnAppearingAsync(); };
		}
		private async System.Threading.Tasks.Task OnAppearingAsync()
		{
			await this.ShowLoaderAsync();
			await this.LoadTranslationsAsync();
			await this.HideLoaderAsync();
		}
		private async System.Threading.Tasks.Task LoadTranslationsAsync()
		{
			this.Translations = await App.CurrentApp.Handler.MauiContext
				.Services.GetService<TorviVex.Galrivo.App.MyAccounts.Services.Translations.ITranslationService
				>().GetPageTranslationsDictionaryAsync("INeedMoneyAAStep3");
		}
		/// <summary>
		/// The event reuses the step-three continue tag with the "fermer" label; PopToRootAsync
		/// then discards the whole navigation stack above the root page.
		/// </summary>
		private async System.Threading.Tasks.Task ExecuteCloseAsync()
		{
			App.CurrentApp.Handler.MauiContext.Services.GetService
				<TorviVex.Galrivo.App.MyAccounts.Services.Tracking.IATInternetTracker>().SendEventTag(
				TorviVex.Galrivo.App.MyAccounts.Services.Tracking.ATInternetTags.INEEDMONEY_AASTEP3_CONTINUE_TAG
				, TorviVex.Galrivo.App.MyAccounts.Services.Tracking.GestureAction.Navigate, "fermer"
				);
			await this.Navigation.PopToRootAsync();
		}

		public System.Collections.Generic.Dictionary<string, string> Translations
		{
			get
			{
				return this.mTranslations;
			}
			set
			{
				this.SetProperty(ref this.mTranslations, value, "Translations");
			}
		}

		public ICommand CloseCommand
		{
			get
			{
				return this.mCloseCommand;
			}
			set
			{
				this.SetProperty(ref this.mCloseCommand, value, "CloseCommand");
			}
		}
	}
}
