/*
 * Supplies the data for a contract's supply page. The constructor marks a passed-in tab menu as
 * being on the Supply page, stores the contract and hooks the page's Appearing event. Each time
 * the page appears, a loader is shown while LoadTranslationsAsync runs. That method creates the
 * tab menu if none was given and loads the page's translation dictionary. From it, the method
 * takes two phone numbers and two image paths and builds the phone-link HTML from the second pair.
 * Every bindable property raises change notifications through SetProperty.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.MonCompteCourses
{
    public class VMSupply : PageViewModel
    {
        #region Private fields
        private Dictionary<string, string>? mTranslations;
        private Dictionary<string, string>? mTabbedMenuTranslations;
        private ViewModels.Shared.TabbedMenus.VMTabbedMenu mVMTabbedMenu;
        /// <summary>
        /// Both the point-one and point-two values are filled on each load, but only the point-two
        /// values are used in TelephoneHTML.
        /// </summary>
        private string mTelephoneImageNumberPointOne;
        private string mTelephoneImageNumberPointTwo;
        private string mTelephoneImagePointOne;
        private string mTelephoneImagePointTwo;
        private string mTelephoneHTML;
        #endregion


        #region Constructor
        public VMSupply(
            INavigation navigation,
            Page page,
            Model.Contracts.Contract contract,
            ViewModels.Shared.TabbedMenus.VMTabbedMenu? tabbedMenu,
            TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {

            // Only a menu that was passed in is updated here; a menu built later in
            // LoadTranslationsAsync gets Supply through its constructor instead.
            if (tabbedMenu is not null)
            {
                tabbedMenu.SelectedPageType = ViewModels.Shared.TabbedMenus.TabbedPageType.Supply;
            }

            // This can be null. LoadTranslationsAsync checks for null, so a missing menu is built
            // on the first appearance and reused on later ones.
            VMTabbedMenu = tabbedMenu;
            Contract = contract;
            SetEventHandlers(page);
        }
        #endregion


        #region Public properties


        /// <summary>
        /// Gets or sets the selected contract
        /// </summary>
        public Model.Contracts.Contract Contract { get; set; }


        /// <summary>
        /// Gets or sets the translations for the supply page
        /// </summary>
        public Dictionary<string, string>? Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }


        /// <summary>
        /// Gets or sets the translations for the tabbed menu
        /// </summary>
        public Dictionary<string, string>? TabbedMenuTranslations
        {
            get => mTabbedMenuTranslations;
            set => SetProperty(ref mTabbedMenuTranslations, value);
        }


        /// <summary>
        /// Gets or sets the view model for the tabbed menu
        /// </summary>
        public ViewModels.Shared.TabbedMenus.VMTabbedMenu VMTabbedMenu
        {
            get => mVMTabbedMenu;
            set => SetProperty(ref mVMTabbedMenu, value);
        }


        #region Telephone image

        public string TelephoneImageNumberPointOne
        {
            get => mTelephoneImageNumberPointOne;
            set => SetProperty(ref mTelephoneImageNumberPointOne, value);
        }

        public string TelephoneImageNumberPointTwo
        {
            get => mTelephoneImageNumberPointTwo;
            set => SetProperty(ref mTelephoneImageNumberPointTwo, value);
        }

        public string TelephoneImagePointOne
        {
            get => mTelephoneImagePointOne;
            set => SetProperty(ref mTelephoneImagePointOne, value);
        }

        public string TelephoneImagePointTwo
        {
            get => mTelephoneImagePointTwo;
            set => SetProperty(ref mTelephoneImagePointTwo, value);
        }

        public string TelephoneHTML
        {
            get => mTelephoneHTML;
            set => SetProperty(ref mTelephoneHTML, value);
        }
        #endregion
        #endregion


        #region Private functions


        #region Subscribe to event handlers
        /// <summary>
        /// Set the event handlers for the page
        /// </summary>
        /// <param name="page">The page</param>
        private void SetEventHandlers(Page page)
        {
            //On page shown
            page.Appearing += async (sender, e) =>
            {
                // This runs on every appearance, and the translation service is resolved and the
                // dictionaries reloaded each time. If a step throws, the loader is still hidden.
                await OnAppearingAsync();
            };
        }
        #endregion


        #region Event handlers
        /// <summary>
        /// on page appearing
        /// </summary>
        private async Task OnAppearingAsync()
        {
            //Show loader
            await ShowLoaderAsync();

            // Any failure while loading is written to debug output and then dropped. Examples are
            // First finding no matching key (InvalidOperationException), the indexer missing a key
            // (KeyNotFoundException) or a null service. Properties set before the failure keep
            // their new values.
            try
            {
                //Load translations
                await LoadTranslationsAsync();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex);
            }
            finally
            {
                //Hide loader
                await HideLoaderAsync();
            }
        }
        #endregion


        #region Load translations
        /// <summary>
        /// Load translations
        /// </summary>
        private async Task LoadTranslationsAsync()
        {
            //Load tabbed menu translations if no tabbed menu was given
            if (VMTabbedMenu is null)
            {
                // The service is fetched from the MAUI container again on every call rather than
                // held in a field.
                TabbedMenuTranslations = await App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Translations.ITranslationService>()
                                                   .GetPageTranslationsDictionaryAsync("MonCompteCoursesTabbedMenu");

                // The target-typed new builds the menu with Supply already selected, so no
                // SelectedPageType assignment is needed on this path.
                VMTabbedMenu = new(Navigation,
                                Contract,
                                ViewModels.Shared.TabbedMenus.TabbedPageType.Supply,
                                TabbedMenuTranslations);
            }

            //Load translations
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Translations.ITranslationService>()
                                                   .GetPageTranslationsDictionaryAsync("MonCompteCoursesSupply");

            // First looks through the entries one by one and throws if the key is absent.
            TelephoneImageNumberPointOne = Translations.First(t => t.Key == "MonCompteCoursesSupply_Number_TelephoneImageNumberPointOne").Value;
            // The configured RepositoryPath is joined directly to the translated link, with no
            // separator added, so "base/" + "img.png" gives "base/img.png".
            TelephoneImagePointOne = App.CurrentApp.Handler.MauiContext.Services.GetService<Model.Common.IConfigurationService>().Configuration.APIs.RepositoryPath + Translations.First(t => t.Key == "MonCompteCoursesSupply_Link_Point_1_TelephoneImage").Value;

            TelephoneImageNumberPointTwo = Translations.First(t => t.Key == "MonCompteCoursesSupply_Number_TelephoneImageNumberPointTwo").Value;
            TelephoneImagePointTwo = App.CurrentApp.Handler.MauiContext.Services.GetService<Model.Common.IConfigurationService>().Configuration.APIs.RepositoryPath + Translations.First(t => t.Key == "MonCompteCoursesSupply_Link_Point_2_TelephoneImage").Value;
            // The template's {0} receives "tel: " plus the point-two number, so "123" becomes
            // "tel: 123". Its {1} receives the point-two image path. A template that uses an index
            // above {1} makes string.Format throw FormatException.
            string htmlSource = string.Format(Translations["MonCompteCoursesSupply_TelephoneHtml"], "tel: " + TelephoneImageNumberPointTwo, TelephoneImagePointTwo);

            // On iOS a viewport meta tag is added to the start of the HTML. It sets the width to
            // the device width and limits the scale to 1.
            if (Microsoft.Maui.Devices.DeviceInfo.Platform == Microsoft.Maui.Devices.DevicePlatform.iOS)
            {
                htmlSource = htmlSource.Insert(0, "<meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1' />");
            }

            // The HTML is assigned once, after it has been fully built, so bindings get a single
            // notification with the finished markup.
            TelephoneHTML = htmlSource;

        }
        #endregion
        #endregion

    }
}
