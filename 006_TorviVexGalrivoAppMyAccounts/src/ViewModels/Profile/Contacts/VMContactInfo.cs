/*
 * Loads the signed-in customer's contact details, shows them masked, and opens the flows that
 * change them. The constructor resolves the translation service, subscribes to the page's
 * Appearing event and builds the four update commands. Each time the page appears,
 * OnAppearingAsync shows the loader, loads page translations, rebuilds the tabbed menu, fetches
 * contact info and hides the loader. Translations must be loaded before the fetch, because the "no
 * email/landline/mobile" fallback labels are read from them. The fetch also sets the has* flags,
 * which later decide which Step1 variant each update command pushes.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.Web.Profile.Contact;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.Views.Profile.Contacts.ChangeAddress;
using Microsoft.Extensions.DependencyInjection;
using MesComptes.ViewModels.Shared.TabbedMenus;
using Microsoft.AppCenter.Analytics;
using Microsoft.Maui.Controls;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Contacts
{
	public class VMContactInfo : PageViewModel
	{

		/// <summary>
		/// Resolved once in the constructor and used for both the page translations and the tabbed
		/// menu translations.
		/// </summary>
		private ITranslationService mTranslationService;
        /// <summary>
        /// These three flags become true only when the fetched detail has a non-empty value and are
        /// never reset to false, so they stay true across later appearances.
        /// </summary>
        private bool hasLandline;
        private bool hasMobile;
        private bool hasEmail;
        /// <summary>
        /// Filled by LoadTranslationsAsync; SetUserDataAsync indexes it with fixed keys, so it has
        /// to be loaded before the contact fetch runs.
        /// </summary>
        private Dictionary<string, string> mTranslations;
		#region public properties

		public Dictionary<string, string> Translations
		{
			get { return mTranslations; }
			set { SetProperty(ref mTranslations, value); }
		}

		private string mName;
		public string Name
		{
			get { return mName; }
			set { SetProperty(ref mName, value); }
		}

        /// <summary>
        /// Only ever set to true, from the session identifier type in SetUserDataAsync.
        /// </summary>
        private bool mIsLandlineVisible;
        public bool IsLandlineVisible
        {
            get { return mIsLandlineVisible; }
            set { SetProperty(ref mIsLandlineVisible, value); }
        }

        private string mAddress;
		public string Address
		{
			get { return mAddress; }
			set { SetProperty(ref mAddress, value); }
		}

        private string mEmail;
        public string Email
        {
            get { return mEmail; }
            set { SetProperty(ref mEmail, value); }
        }
		private string mLandline;
		public string Landline
		{
			get { return mLandline; }
			set { SetProperty(ref mLandline, value); }
		}

		private string mMobile;
		public string Mobile
		{
			get { return mMobile; }
			set { SetProperty(ref mMobile, value); }
		}

		private Dictionary<string, string> mTabbedMainMenuTranslations;
		public Dictionary<string, string> TabbedMainMenuTranslations
		{
			get { return mTabbedMainMenuTranslations; }
			set { SetProperty(ref mTabbedMainMenuTranslations, value); }
		}

		/// <summary>
		/// Replaced by a new instance on every appearance, built from freshly loaded menu
		/// translations.
		/// </summary>
		private VMTabbedMainMenu mVMTabbedMainMenu;
		public VMTabbedMainMenu VMTabbedMainMenu
		{
			get { return mVMTabbedMainMenu; }
			set { SetProperty(ref mVMTabbedMainMenu, value); }
		}

		/// <summary>
		/// Each command wraps an async lambda, so the Command does not await the returned task.
		/// </summary>
		public ICommand UpdateFixedPhoneCommand { get; set; }
		public ICommand UpdateMobilePhoneCommand { get; set; }
		public ICommand UpdateEmailCommand { get; set; }
		public ICommand UpdateAddressCommand { get; set; }

		#endregion

		#region public methods

		/// <summary>
		/// SetEventHandlers needs the translation service to be resolved first, because the
		/// Appearing handler loads translations through it.
		/// </summary>
		public VMContactInfo(INavigation navigation, Page page, TitleBarDTO titleBarInfo)
			: base(navigation, page, titleBarInfo)
		{
			mTranslationService = ((App)App.CurrentApp).Handler.MauiContext.Services.GetService<ITranslationService>();
			SetEventHandlers(page);
			SetCommands();
		}

		#endregion

		#region private methods

		/// <summary>
		/// Sends an empty request and always hands the response to ResponseHelper, even when it is
		/// null. Properties and the session change only when the response is non-null and its
		/// header reports success.
		/// </summary>
		private async Task SetUserDataAsync()
		{
			IContactService contactService = ((App)App.CurrentApp).Handler.MauiContext.Services.GetService<IContactService>();

			GetContactInfoResponse contactResponse = await contactService.GetContactInfoAsync(new GetContactInfoRequest());
			await ResponseHelper.ProcessResponseAsync(contactResponse, Navigation); 
			if(contactResponse != null && contactResponse.Header.IsSuccess)
			{
                var customer = contactResponse.Customer;
                ((App)App.CurrentApp).Handler.MauiContext.Services.GetService<Model.Common.ISessionService>().CurrentUser.Customer = contactResponse.Customer;
                var type = ((App)App.CurrentApp).Handler.MauiContext.Services.GetService<Model.Common.ISessionService>().CurrentUser.IdentifierType;
                // The comparison ignores case because of ToUpper: "iad-fp" becomes "IAD-FP", which
                // contains "IAD", so the landline row is shown.
                if (type.ToUpper().Contains("IAD") || (type.ToUpper().Contains("IAD") && type.ToUpper().Contains("FP")))
                {
                    IsLandlineVisible = true;
                }
                if (customer != null)
				{
					// First name is lowercased, then title-cased with the invariant culture,
					// followed by a space and the usage name, or the birth name when the usage
					// name is null. Example: "ANNE" and usage name "ROY" give "Anne ROY".
					Name = CultureInfo.InvariantCulture.TextInfo.ToTitleCase(customer.FirstName.ToLower()) + ' ' + (customer.UsageName ?? customer.BirthName);
					Address = customer.DisplayAddress;
					
					// Takes the first contact detail of this type; a null ContactDetail list
					// yields null through the ?. operator.
					var emailContactDetail = customer.ContactDetail?.Where(cd => cd.Type == "ELECTRONICAL_ADDRESS").FirstOrDefault();
					// The address is lowercased before masking, and the translated label is used
					// when the mask result is null.
					Email = StringOperations.MaskEmailAddress(emailContactDetail?.Value?.ToLower()) ?? Translations["ProfileContactInfo_Label_NoEmail"];
                    if(!string.IsNullOrEmpty(emailContactDetail?.Value))
                    {
                        hasEmail = true;
                    }

                    var landlineContactDetail = customer.ContactDetail?.Where(cd => cd.Type == "PHONE_NUMBER" && cd.PhoneNumberType == "LANDLINE").FirstOrDefault();
					// The fallback label is chosen only when no landline detail exists. A detail
					// with an empty value is still passed to MaskPhoneNumber, yet hasLandline
					// stays false.
					Landline = landlineContactDetail != null ? StringOperations.MaskPhoneNumber(landlineContactDetail?.Value) : Translations["ProfileContactInfo_Label_NoLandline"];
                    if(!string.IsNullOrEmpty(landlineContactDetail?.Value))
                    {
                        hasLandline = true;
                    }

					var mobileContactDetail = customer.ContactDetail?.Where(cd => cd.Type == "PHONE_NUMBER" && cd.PhoneNumberType == "MOBILE").FirstOrDefault();
					Mobile = mobileContactDetail != null ? StringOperations.MaskPhoneNumber(mobileContactDetail?.Value) : Translations["ProfileContactInfo_Label_NoMobile"];
                    if (!string.IsNullOrEmpty(mobileContactDetail?.Value))
                    {
                        hasMobile = true;
                    }
                }
                // Runs on every successful response, even when the customer is null.
                SetTags();
			}
		}
        /// <summary>
        /// Presence is computed from the displayed strings, which may be masks or fallback labels,
        /// not from the has* flags. It is sent to the injected tracker with integer keys and to App
        /// Center with string keys, and then the page tag is set.
        /// </summary>
        private void SetTags()
        {
            Dictionary<int, object> dico_AT = new Dictionary<int, object>();
            dico_AT.Add(ATInternetTags.FORM_PRESENCE_EMAIL, !string.IsNullOrEmpty(Email));
            dico_AT.Add(ATInternetTags.FORM_PRESENCE_PHONE, !string.IsNullOrEmpty(Landline));
            dico_AT.Add(ATInternetTags.FORM_PRESENCE_GSM, !string.IsNullOrEmpty(Mobile));

            IATInternetTracker monitor = ((App)App.CurrentApp).Handler.MauiContext.Services.GetService<IATInternetTracker>();
            monitor.SendViewTagWithCustomVars(ATInternetTags.MON_PROFIL_COORDONNÉES_EVENT, dico_AT);

            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>() {
                {"FORM_PRESENCE_EMAIL", (!string.IsNullOrEmpty(Email)).ToString() },
                {"FORM_PRESENCE_PHONE", (!string.IsNullOrEmpty(Landline)).ToString() },
                {"FORM_PRESENCE_GSM", (!string.IsNullOrEmpty(Mobile)).ToString() },

            });
            SetPageTagging(ATInternetTags.MON_PROFIL_COORDONNÉES, new string[] { "galrivo-credit" });
        }

        private void SetEventHandlers(Page page)
		{
			// The whole load sequence reruns on every appearance, so the data, flags and menu are
			// refreshed each time the page is shown again.
			page.Appearing += async (sender, e) => { await OnAppearingAsync(); };
		}
		private async Task LoadTabbedMainMenu()
		{
			// Menu translations are fetched under the "TabbedMainMenu" page key, and the menu is
			// built with type Other.
			TabbedMainMenuTranslations = await mTranslationService.GetPageTranslationsDictionaryAsync("TabbedMainMenu");
			VMTabbedMainMenu = new VMTabbedMainMenu(Navigation, TabbedMainMenuTranslations, TabbedMainMenuType.Other);
		}

		private async Task OnAppearingAsync()
		{
            await ShowLoaderAsync();
			
            // Must come before SetUserDataAsync, which reads Translations for the fallback labels.
            await LoadTranslationsAsync();
			await LoadTabbedMainMenu();
			await SetUserDataAsync();
	        await HideLoaderAsync();
        }


		private void SetCommands()
		{
			UpdateFixedPhoneCommand = new Command(async () =>
			{
				await ExecuteUpdateFixedPhoneCommand();
			});
			UpdateMobilePhoneCommand = new Command(async () =>
			{
				await ExecuteUpdateMobilePhoneCommand();
			});
			UpdateEmailCommand = new Command(async () =>
			{
				await ExecuteUpdateEmailCommand();
			});
			UpdateAddressCommand = new Command(async () =>
			{
				await ExecuteUpdateAddressCommand();
			});
		}
		/// <summary>
		/// Logs the shared analytics event, then a tracker navigation event labelled
		/// "email-contact", and then pushes the email flow with hasEmail as its argument.
		/// </summary>
		private async Task ExecuteUpdateEmailCommand()
		{
			ExecuteUpdateDetailsCommand();

            ((App)App.CurrentApp).Handler.MauiContext.Services.GetService<IATInternetTracker>()
                .SendEventTag(ATInternetTags.MON_PROFIL_COORDONNÉES_GALRIVO_CREDIT_EVENT, GestureAction.Navigate, "email-contact");
            if (hasEmail)
            {
                await Navigation.PushAsync(new Views.Profile.Contacts.ChangeEmail.Step1(true));
            }
            else
            {
                await Navigation.PushAsync(new Views.Profile.Contacts.ChangeEmail.Step1(false));
            }
		}
		/// <summary>
		/// Pushes the postal address page directly, with no analytics or tracker event.
		/// </summary>
		private async Task ExecuteUpdateAddressCommand()
		{
            await Navigation.PushAsync(new ChangePostalAddress());
		}
		/// <summary>
		/// Pushes the phone flow with hasLandline as its first argument. The second argument is
		/// true here and false in the mobile command, which distinguishes the two phone flows.
		/// </summary>
		private async Task ExecuteUpdateFixedPhoneCommand()
		{
			ExecuteUpdateDetailsCommand();
            ((App)App.CurrentApp).Handler.MauiContext.Services.GetService<IATInternetTracker>()
                .SendEventTag(ATInternetTags.MON_PROFIL_COORDONNÉES_GALRIVO_CREDIT_EVENT, GestureAction.Navigate, "telephone-fixe");
            if (hasLandline)
            {
                await Navigation.PushAsync(new Views.Profile.Contacts.ChangePhone.Step1(true, true));
            }
            else
            {
                await Navigation.PushAsync(new Views.Profile.Contacts.ChangePhone.Step1(false, true));
            }
        }
		/// <summary>
		/// Same sequence as the landline command, with the tracker label "telephone-mobile" and
		/// hasMobile as the first Step1 argument.
		/// </summary>
		private async Task ExecuteUpdateMobilePhoneCommand()
		{
			ExecuteUpdateDetailsCommand();

            ((App)App.CurrentApp).Handler.MauiContext.Services.GetService<IATInternetTracker>()
                .SendEventTag(ATInternetTags.MON_PROFIL_COORDONNÉES_GALRIVO_CREDIT_EVENT, GestureAction.Navigate, "telephone-mobile");
            if (hasMobile)
            {
                await Navigation.PushAsync(new Views.Profile.Contacts.ChangePhone.Step1(true, false));
            }
            else
            {
                await Navigation.PushAsync(new Views.Profile.Contacts.ChangePhone.Step1(false, false));
            }
        }
		/// <summary>
		/// Uses the "ProfileContactInfo" page key, which supplies the fallback labels used in
		/// SetUserDataAsync.
		/// </summary>
		private async Task LoadTranslationsAsync()
		{
			Translations = await mTranslationService.GetPageTranslationsDictionaryAsync("ProfileContactInfo");
		}
		/// <summary>
		/// Sends an App Center event named after this type's full name, with fixed ACTION and
		/// BUTTON values. The email and both phone commands call it; the address command does not.
		/// </summary>
		private void ExecuteUpdateDetailsCommand()
		{
			Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>()
			{
				{ "ACTION", "Navigate" },
				{ "BUTTON", "modifer" }
			});
		}
		#endregion
	}
}
