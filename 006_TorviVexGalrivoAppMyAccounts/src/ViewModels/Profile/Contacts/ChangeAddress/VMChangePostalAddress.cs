/*
 * View model for the postal address change page that, each time the page appears, shows a loader,
 * loads the page's translations and derives the phone number, email URL, phone image path and a
 * phone-link HTML snippet from them. The derived values are set through the property setters below
 * in a fixed order, so a failure partway leaves the earlier ones set. Any exception is written to
 * the debug output, and the loader is hidden in every case.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Contacts.ChangeAddress
{
	/// <summary>
	/// ViewModel of the Postal Address page.
	/// </summary>
	public class VMChangePostalAddress : PageViewModel
    {
        #region Variables.
        /// <summary>
        /// Holds the whole "ModifyPostalAddress" translation set; the other fields are built from
        /// its entries.
        /// </summary>
        Dictionary<string, string> mTranslations;
        string mTelephoneImage;
        string mTelephoneImageNumber;
        string mEmailUrl;
        string mTelephoneHTML;
        #endregion

        #region Constructor.
        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="navigation">Navigation</param>
        /// <param name="page">Instance of the page.</param>
        /// <param name="titleBarInfo">Information about the top bar.</param>
        public VMChangePostalAddress(INavigation navigation, Page page, TitleBarDTO titleBarInfo)
            : base(navigation, page, titleBarInfo)
        {
            // Set event handlers
            SetEventHandlers(page);
        }

        /// <summary>
        /// The handler is attached once, in the constructor, but runs on every Appearing, so the
        /// translations and derived values reload each time the page is shown.
        /// </summary>
        void SetEventHandlers(Page page)
        {
            // Appearing
            page.Appearing += async (sender, e) =>
            {
                // The handler is async void, so OnAppearingAsync handles its own exceptions and
                // always hides the loader.
                await OnAppearingAsync();
            };
        }

        async Task OnAppearingAsync()
        {
            // ShowLoader.
            await ShowLoaderAsync();

            // A missing translation key raises KeyNotFoundException from the dictionary indexer,
            // which ends here without reaching the remaining assignments.
            try
            {
                // Load translations
                await LoadTranslationsAsync();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex);
            }
            finally
            {
                // HideLoader.
                await HideLoaderAsync();
            }
        }
        #endregion

        #region Translation Methods
        /// <summary>
        /// Load translations.
        /// </summary>
        async Task LoadTranslationsAsync()
        {
            // Get translations
            ITranslationService translationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();
            // Must be assigned before the lookups below, because they read through this property.
            Translations = await translationService.GetPageTranslationsDictionaryAsync("ModifyPostalAddress");

            //Get pictures translations
            TelephoneImageNumber = Translations["ModifyPostalAddress_Label_TelephoneUrlNum"];
            // The email URL does not depend on the phone values, but a missing phone key above
            // stops this line from running.
            EmailUrl = Translations["ModifyPostalAddress_URL_SendEmail"];
            // The image address is the configured repository path with the translated relative
            // path appended directly, with no separator added.
            TelephoneImage = $"{App.CurrentApp.Handler.MauiContext.Services.GetService<IConfigurationService>().Configuration.APIs.RepositoryPath}{Translations["ModifyPostalAddress_Label_TelephoneUrl"]}";

            //Create HTML Link for phone
            string htmlFormatString = Translations["ModifyPostalAddress_TelephoneHtml"];
            // In the translated format string, {0} receives the tel link and {1} the image
            // address; for number "900123", {0} becomes "tel: 900123".
            string htmlString = string.Format(htmlFormatString, "tel: " + TelephoneImageNumber, TelephoneImage);

            // On iOS only, a viewport meta tag is placed in front of the markup so it renders at
            // device width with zoom capped at scale 1.
            if (DeviceInfo.Platform == DevicePlatform.iOS) htmlString = htmlString.Insert(0, "<meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1' />");

            // Assigned last, so it is set only if every lookup above succeeded.
            TelephoneHTML = htmlString;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Full image address: the repository path followed by the translated relative path.
        /// </summary>
        public string TelephoneImage
        {
            get { return mTelephoneImage; }
            set { SetProperty(ref mTelephoneImage, value); }
        }
        public string EmailUrl
        {
            get { return mEmailUrl; }
            set { SetProperty(ref mEmailUrl, value); }
        }
        public string TelephoneImageNumber
        {
            get { return mTelephoneImageNumber; }
            set { SetProperty(ref mTelephoneImageNumber, value); }
        }
        /// <summary>
        /// Phone link markup built from TelephoneImageNumber and TelephoneImage, with the iOS
        /// viewport tag when on that platform.
        /// </summary>
        public string TelephoneHTML
        {
            get { return mTelephoneHTML; }
            set { SetProperty(ref mTelephoneHTML, value); }
        }
        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set { SetProperty(ref mTranslations, value); }
        }
        #endregion
    }
}
