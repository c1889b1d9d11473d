using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.MonCompteCourses
{
    /// <summary>
    /// View model for the shopping account card's detail page. All of its content is loaded on
    /// Appearing, not in the constructor.
    /// </summary>
    public class VMDetail : PageViewModel
    {
        #region Private fields
        private readonly Services.Translations.ITranslationService mTranslationService;

        private Dictionary<string, string>? mTranslations;
        private Dictionary<string, string>? mTabbedMenuTranslations;
        private ViewModels.Shared.TabbedMenus.VMTabbedMenu mVMTabbedMenu;
        private string mTelephoneImageNumberPointThree;
        private string mTelephoneImageNumberPointTwo;
        private string mTelephoneImagePointTwo;
        private string mTelephoneImagePointThree;
        private string mTelephoneHTML;
        private bool mIsTabbedMenuVisible;
        private Dictionary<string, string>? mTabbedMainMenuTranslations;
        private MesComptes.ViewModels.Shared.TabbedMenus.VMTabbedMainMenu mVMTabbedMainMenu;
        #endregion


        #region Constructor
        public VMDetail(
            INavigation navigation,
            Page page,
            Model.Contracts.Contract contract,
            ViewModels.Shared.TabbedMenus.VMTabbedMenu? tabbedMenu,
            TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            // A menu passed in makes the tab menu visible; without one (the app menu's entry),
            // LoadTranslationsAsync builds the menu and shows it.
            IsTabbedMenuVisible = false;

            // The service is resolved once here, so App.CurrentApp.Handler and its MauiContext
            // must already exist when the view model is created.
            mTranslationService = App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Translations.ITranslationService>();

            if (tabbedMenu is not null)
            {
                IsTabbedMenuVisible = true;
                // The passed-in menu is reused as is, so its selected tab is set to this page
                // here.
                tabbedMenu.SelectedPageType = ViewModels.Shared.TabbedMenus.TabbedPageType.Detail;
            }

            VMTabbedMenu = tabbedMenu;
            Contract = contract;
            SetEventHandlers(page);
        }
        #endregion


        #region Public properties...
        /// <summary>
        /// Gets or sets the selected contract
        /// </summary>
        public Model.Contracts.Contract Contract { get; set; }


        /// <summary>
        /// Gets or sets the translations for the detail page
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

        /// <summary>
        /// Gets or sets a value indicating whether the tabbedpage menu is visible
        /// </summary>
        public bool IsTabbedMenuVisible
        {
            get => mIsTabbedMenuVisible;
            set => SetProperty(ref mIsTabbedMenuVisible, value);
        }


        #region Telephone image

        public string TelephoneImagePointTwo
        {
            get => mTelephoneImagePointTwo;
            set => SetProperty(ref mTelephoneImagePointTwo, value);
        }

        public string TelephoneImagePointThree
        {
            get => mTelephoneImagePointThree;
            set => SetProperty(ref mTelephoneImagePointThree, value);
        }

        public string TelephoneImageNumberPointTwo
        {
            get => mTelephoneImageNumberPointTwo;
            set => SetProperty(ref mTelephoneImageNumberPointTwo, value);
        }

        public string TelephoneImageNumberPointThree
        {
            get => mTelephoneImageNumberPointThree;
            set => SetProperty(ref mTelephoneImageNumberPointThree, value);
        }

        public string TelephoneHTML
        {
            get => mTelephoneHTML;
            set => SetProperty(ref mTelephoneHTML, value);
        }
        #endregion


        /// <summary>
        /// Gets or sets the translations for the main tabbed menu
        /// </summary>
        public Dictionary<string, string>? TabbedMainMenuTranslations
        {
            get => mTabbedMainMenuTranslations;
            set => SetProperty(ref mTabbedMainMenuTranslations, value);
        }

        /// <summary>
        /// Gets or sets the view model for the tabbed main menu
        /// </summary>
        public MesComptes.ViewModels.Shared.TabbedMenus.VMTabbedMainMenu VMTabbedMainMenu
        {
            get => mVMTabbedMainMenu;
            set => SetProperty(ref mVMTabbedMainMenu, value);
        }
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
                // Appearing fires each time the page is shown, so the menus, translations and
                // product log all run again on every return. If a step throws, the later steps do
                // not run, including hiding the loader.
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

            //Load tabbed main menu
            await LoadTabbedMainMenu();

            //Load translations
            await LoadTranslationsAsync();

            //Send Prometheus log
            await SendPrometheusLog();

            //Hide loader
            await HideLoaderAsync();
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
                // This runs only while no menu exists. Once a menu is built, later appearances
                // keep that instance.
                TabbedMenuTranslations = await mTranslationService.GetPageTranslationsDictionaryAsync("MonCompteCoursesTabbedMenu");

                VMTabbedMenu = new(Navigation,
                                   Contract,
                                    ViewModels.Shared.TabbedMenus.TabbedPageType.Detail,
                                    TabbedMenuTranslations);
                IsTabbedMenuVisible = true;
            }

            //Load translations
            Translations = await mTranslationService.GetPageTranslationsDictionaryAsync("MonCompteCoursesDetail");

            // First throws InvalidOperationException when a key is absent, and the indexer below
            // throws KeyNotFoundException. Every listed key must therefore exist in the
            // "MonCompteCoursesDetail" dictionary.
            TelephoneImageNumberPointTwo = Translations.First(t => t.Key == "MonCompteCoursesDetail_Number_TelephoneImageNumberPointTwo").Value;
            // This is plain concatenation with no separator added. A RepositoryPath of "repo/" and
            // a value of "img/phone.png" give "repo/img/phone.png", so one of the two must carry
            // the slash.
            TelephoneImagePointTwo = App.CurrentApp.Handler.MauiContext.Services.GetService<Model.Common.IConfigurationService>().Configuration.APIs.RepositoryPath + Translations.First(t => t.Key == "MonCompteCoursesDetail_Link_Point_2_TelephoneImage").Value;

            TelephoneImageNumberPointThree = Translations.First(t => t.Key == "MonCompteCoursesDetail_Number_TelephoneImageNumberPointThree").Value;
            TelephoneImagePointThree = App.CurrentApp.Handler.MauiContext.Services.GetService<Model.Common.IConfigurationService>().Configuration.APIs.RepositoryPath + Translations.First(t => t.Key == "MonCompteCoursesDetail_Link_Point_3_TelephoneImage").Value;
            // Placeholder {0} gets the point three number prefixed with "tel: ", space included,
            // and {1} gets the point three image URL. The point two values are only exposed as
            // properties. Literal braces in the template must be doubled, or string.Format throws
            // FormatException.
            string htmlSource = string.Format(Translations["MonCompteCoursesDetail_TelephoneHtml"], "tel: " + TelephoneImageNumberPointThree, TelephoneImagePointThree);

            // Only iOS gets the viewport tag, prepended so the HTML renders at device width with
            // zoom capped at 1. Other platforms get the template output unchanged.
            if (Microsoft.Maui.Devices.DeviceInfo.Platform == Microsoft.Maui.Devices.DevicePlatform.iOS)
            {
                htmlSource = htmlSource.Insert(0, "<meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1' />");
            }

            TelephoneHTML = htmlSource;
        }

        /// <summary>
        /// Load the translations for the main tabbed menu
        /// </summary>
        private async Task LoadTabbedMainMenu()
        {
            // A new main menu is created on every appearance and replaces the previous instance.
            TabbedMainMenuTranslations = await mTranslationService.GetPageTranslationsDictionaryAsync("TabbedMainMenu");

            //Open the tabbed main menu
            VMTabbedMainMenu = new(Navigation,
                                    TabbedMainMenuTranslations,
                                    ViewModels.Shared.TabbedMenus.TabbedMainMenuType.Other);
        }
        #endregion


        #region Prometheus 
        private async Task SendPrometheusLog()
        {
            Web.Products.Product.IProductsService servicesBase = App.CurrentApp.Handler.MauiContext.Services.GetService<Web.Products.Product.IProductsService>();
            // Records one view of product type "CCA" per appearance. It is sent only after the
            // translations have loaded.
            await servicesBase.PostPrometheusProductLogAsync(new Model.Web.Products.PostPrometheusProductLogRequest
            {
                TypeCode = "CCA"
            });
        }
        #endregion
        #endregion
    }
}
