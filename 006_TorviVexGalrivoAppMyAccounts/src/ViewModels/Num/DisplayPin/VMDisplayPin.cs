/*
 * Shows a decrypted card PIN with the card's label and image. Screen security protection is on
 * while the page is visible. The constructor sets the PIN and card display at once. Each
 * appearance turns protection on and loads the "DisplayPin" translations, and each disappearance
 * turns it off. Continue leaves the page for the account options, or for the dashboard when the
 * session has no current contract.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Security.Authentication;
using TorviVex.Galrivo.App.MyAccounts.Services.Security.Notifications;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.Options;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.CardOptions;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;
using Microsoft.Maui.Controls;
using Plugin.Maui.ScreenSecurity;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Num.DisplayPin
{
	public class VMDisplayPin : PageViewModel
    {

		#region Private Members
		private EventHandler mAppearing;
		private string mSelectedCardGuid;
		private Dictionary<string, List<Link>> mCardOperations;

		private Model.Cards.Card mCard;
		/// <summary>
		/// Set on the first Continue and never cleared here, so Continue navigates at most once for
		/// this view model.
		/// </summary>
		private bool mIsBusy;
		#endregion

		#region Bound Properties
		private Dictionary<string, string> mTranslations;
		public Dictionary<string, string> Translations
		{
			get => mTranslations;
			set => SetProperty(ref mTranslations, value);
		}
		private string mPageTitle;
		private string mCardTitle;
		private string mCardImage;
		private string mCardSubtext;
		private VMStepsContainer mVMStepsContainer;
		public string PageTitle
		{
			get => mPageTitle;
			set => SetProperty(ref mPageTitle, value);
		}
		public string CardTitle
		{
			get => mCardTitle;
			set => SetProperty(ref mCardTitle, value);
		}
		public string CardSubtext
		{
			get => mCardSubtext;
			set => SetProperty(ref mCardSubtext, value);
		}
		public VMStepsContainer VMStepsContainer
		{
			get => mVMStepsContainer;
			set => SetProperty(ref mVMStepsContainer, value);
		}
		public ICommand ContinueCommand { get; set; }

		private string mPinCode;
		public string PinCode
		{
			get => mPinCode;
			set => SetProperty(ref mPinCode, value);
		}

		public string CardImage
		{
			get => mCardImage;
			set => SetProperty(ref mCardImage, value);
		}
		#endregion

		public VMDisplayPin(INavigation navigation, Page page,
			Model.Cards.Card card, string pin, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
			// The PIN arrives already decrypted and is bound as given.
			PinCode = pin;
			mCard = card;
			// Must run after mCard is assigned, since it reads the card's CategoryCode.
			SetCard();
			SetCommands();
			mIsBusy = false;

			Analytics.TrackEvent(GetType().FullName);

			SetPageTagging(ATInternetTags.NUM_DISPLAYPIN_DISPLAY_TAG);
			
			SetEventHandlers(page);
		}


		#region Commands
		private void SetCommands()
		{
			ContinueCommand = new Command(async () =>
			{
				await ExecuteContinueAsync();
			});
		}

		#endregion

		#region Methods
		/// <summary>
		/// Logs the tap with both analytics services, then picks the destination from the session.
		/// </summary>
		public async Task ExecuteContinueAsync()
		{

			if (!mIsBusy)
			{
				mIsBusy = true;
				Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "continuer" } });
				App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().
					SendEventTag(ATInternetTags.NUM_DISPLAYPIN_DISPLAY_CLOSE_CLICK, GestureAction.Navigate, "continuer");

				// Options is reached only when a current contract exists. Otherwise the dashboard
				// opens with empty arguments.
				if (App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract != null)
					await Navigation.PushAsync(new Options(null));
				else
					await Navigation.PushAsync(new Dashboard("", ""));
			}


		}

		#endregion

		#region Events
		private void SetEventHandlers(Page page)
		{
			// Associate the new page's Appearing event handler
			mAppearing = async (object sender, EventArgs e) => await OnAppearingAsync();
			page.Appearing += this.mAppearing;

			// Associate the new page's Disappearing event handler
			page.Disappearing += (object sender, EventArgs e) => OnDisappearingAsync();
		}

		private async Task OnAppearingAsync()
		{
			// Protection is switched on before the loader and the translations, so the PIN is
			// covered from the moment the page shows.
			App.CurrentApp.Handler.MauiContext.Services.GetService<IScreenSecurity>().ActivateScreenSecurityProtection();
			await ShowLoaderAsync();
			await LoadTranslationsAsync();
			await HideLoaderAsync();
		}


		/// <summary>
		/// The label and image both come from the card's CategoryCode alone.
		/// </summary>
		private void SetCard()
		{
			CardTitle = CardsHelper.GetLabel(mCard.CategoryCode);
			CardImage = CardsHelper.GetImage(mCard.CategoryCode);
		}

		private async Task LoadTranslationsAsync()
		{
			Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("DisplayPin");
		}


		private void OnDisappearingAsync()
		{
			// Protection is turned off on each disappearance. The Appearing handler is kept while
			// the page stays in the navigation stack, so protection is turned on again when it shows.
			App.CurrentApp.Handler.MauiContext.Services.GetService<IScreenSecurity>().DeactivateScreenSecurityProtection();
			if (!Navigation.NavigationStack.Contains(Page))
				Page.Appearing -= mAppearing;
		}
		#endregion
	}
}
