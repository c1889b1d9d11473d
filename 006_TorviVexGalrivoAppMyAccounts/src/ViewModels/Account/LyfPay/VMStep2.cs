/*
 * Second of three LyfPay enrolment steps: shows the customer's identity and contact details and
 * the chosen card for confirmation. The constructor formats those values from the Customer and
 * Card once, sends tags, and keeps the page busy until its Appearing handler has loaded
 * translations and the card label. The validate command calls the LyfPay registration service with
 * the guid of the card's enrolment link. It then opens step 3 with the mobile number on success,
 * or an error page with the response message otherwise. The update command opens the contact info
 * page.
 */
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.CardOptions;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.LyfPay;
using TorviVex.Galrivo.App.MyAccounts.Views.Profile.Contacts;
using Microsoft.AppCenter.Analytics;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.Maui.Controls;
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Customers;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.LyfPay
{
	public class VMStep2 : PageViewModel
    {
		private Card mSelectedCard;
		#region Constructor
		public VMStep2(INavigation navigation, Page page, Model.Cards.Card selectedCard, Customer customer) : base(navigation, page)
		{
			// Stays true until OnAppearingAsync has loaded the translations.
			IsBusy = true;

			mSelectedCard = selectedCard;

			// The first name is lowercased before title-casing because ToTitleCase leaves words
			// written entirely in capitals unchanged; a first name "aBC" becomes "Abc", and the
			// birth name is put in capitals.
			Name = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(customer.FirstName.ToLower()) + " " + customer.BirthName.ToUpper();
            DOB = customer.BirthDate.ToString("dd/MM/yyyy");
			// Takes the first ELECTRONICAL_ADDRESS entry, lowercased, and falls back to an empty
			// string when there is none.
			Email = customer.ContactDetail.Where(cd => cd.Type == "ELECTRONICAL_ADDRESS").FirstOrDefault()?.Value.ToLower() ?? "";
			ContactDetail address = customer.ContactDetail.Where(cd => cd.Type == "POSTAL_ADDRESS").FirstOrDefault();
			if (address != null)
			{
                // The street is title-cased without being lowercased first, so an all-capital
                // street stays in capitals. Address stays null when the customer has no
                // POSTAL_ADDRESS entry.
                Address = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(address.Street) + System.Environment.NewLine + address.PostalCode + " " + address.City;
			}
            // Only a PHONE_NUMBER entry whose PhoneNumberType is MOBILE counts; with none, an
            // empty string is passed to the formatter.
            Mobile = StringOperations.FormatPhoneNumber(customer.ContactDetail.Where(cd => cd.Type == "PHONE_NUMBER" && cd.PhoneNumberType == "MOBILE").FirstOrDefault()?.Value ?? "");
			Expiry = selectedCard.ExpirationDate.ToString("dd/MM/yyyy");
			SetTags();
			SetEventHandlers(page);
			SetCommands();
			VMStepsContainer = new VMStepsContainer(2, 3);
		}
        #endregion

        #region Init
        private void SetTags()
        {
            Analytics.TrackEvent(GetType().FullName);
			SetPageTagging(ATInternetTags.LYF_PAY_ÉTAPE_2);
			App.CurrentApp.Handler.MauiContext.Services.GetService<IAppsFlyerTracker>().TrackEvent("lyfpay_2", null);
		}

		private void SetCommands()
		{
			ValidateCommand = new Command(async () => await ExecuteValidateAsync());
			UpdateDataCommand = new Command(async () => await ExecuteUpdateDataAsync());
		}

		private void SetEventHandlers(Page page)
		{
			page.Appearing += async (sender, e) => await OnAppearingAsync();
		}
		#endregion

		#region Event Handlers
		private async Task OnAppearingAsync()
		{
			await ShowLoaderAsync();
			await LoadTranslationsAsync();
			await HideLoaderAsync();
            IsBusy = false;
		}
		#endregion

		#region Methods
		private async Task LoadTranslationsAsync()
		{
			Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("LyfPayStep2");
			// The card text is the category label, a line break and the card's public
			// representation, and it is rebuilt on every appearance.
			Card = CardsHelper.GetLabel(mSelectedCard.CategoryCode) + System.Environment.NewLine + mSelectedCard.PublicRepresentation;
		}
		#endregion

		#region Commands
		private async Task ExecuteValidateAsync()
		{
			await ShowLoaderAsync();
			Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> {
				{ "ACTION", "Navigate" },
				{ "BUTTON", "valider" }
			});
			App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.LYF_PAY_ÉTAPE_2_EVENT, GestureAction.Navigate, "valider");
			// Takes the first link whose Rel is lyfpay_enrolment; its Guid identifies the
			// enrolment in the registration request.
			var link = mSelectedCard.Lyfpay.Links.Where(l => l.Rel == "lyfpay_enrolment").FirstOrDefault();
			RegisterLyfPayResponse registerLyfPayRes = await App.CurrentApp.Handler.MauiContext.Services.GetService<ILyfPayService>().RegisterLyfPayAsync(new RegisterLyfPayRequest()
			{
				Guid = link.Guid
			});
			// The loader is hidden before either navigation, so it never stays on screen over the
			// next page.
			await HideLoaderAsync();
			// A null response and a header that is not successful both lead to the error page; for
			// a null response the message passed is null.
			if (registerLyfPayRes != null && registerLyfPayRes.Header.IsSuccess)
				await Navigation.PushAsync(new Step3(Mobile));
			else
				await Navigation.PushAsync(new LyfPayError(registerLyfPayRes?.Header.ResponseMessage));
		}

        private async Task ExecuteUpdateDataAsync()
		{
            await Navigation.PushAsync(new ContactInfo());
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

		/// <summary>
		/// Name, DOB, Email, Address, Mobile and Expiry raise no change notifications and are set
		/// only in the constructor, before the page binds. Card, set later in
		/// LoadTranslationsAsync, goes through SetProperty instead.
		/// </summary>
		public string Name { get; set; }

		public string DOB { get; set; }

		public string Email { get; set; }

		public string Address { get; set; }

		public string Mobile { get; set; }

		private string mCard;

		public string Card
		{
			get { return mCard; }
			set { SetProperty(ref mCard, value); }
		}

		public string Expiry { get; set; }

		public ICommand ValidateCommand { get; set; }
		public ICommand UpdateDataCommand { get; set; }
		#endregion
	}
}
