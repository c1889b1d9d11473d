using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.MonCompteCourses
{
    /// <summary>
    /// View model for the unblock page. It shows translated texts and opens the mail client through
    /// EmailCommand.
    /// </summary>
    public class VMUnblock : PageViewModel
    {
        #region Private fields
        private Dictionary<string, string>? mTranslations;
        private Dictionary<string, string>? mTabbedMenuTranslations;
        private ViewModels.Shared.TabbedMenus.VMTabbedMenu mVMTabbedMenu;
        #endregion


        #region Constructor
        public VMUnblock(
            INavigation navigation,
            Page page,
            Model.Contracts.Contract contract,
            ViewModels.Shared.TabbedMenus.VMTabbedMenu? tabbedMenu,
            TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {

            if (tabbedMenu is not null)
            {
                // The passed-in menu is reused, so its selected tab is set to this page.
                tabbedMenu.SelectedPageType = ViewModels.Shared.TabbedMenus.TabbedPageType.Unblock;
            }

            VMTabbedMenu = tabbedMenu;
            Contract = contract;
            SetEventHandlers(page);
            // EmailCommand is a plain auto-property with no change notification, so it must be set
            // here, before bindings read it.
            SetCommands();
        }
        #endregion


        #region Public properties
        /// <summary>
        /// Gets or sets the selected contract
        /// </summary>
        public Model.Contracts.Contract Contract { get; set; }


        /// <summary>
        /// Gets or sets the translations for the unblock page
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

        //To open mail client
        public ICommand EmailCommand { get; set; }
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


        #region Commands
        /// <summary>
        /// Set commands
        /// </summary>
        private void SetCommands()
        {

            // SendEmailAsync is async void, so the command returns at once and the caller never
            // sees an exception thrown inside it.
            EmailCommand = new Command(() => SendEmailAsync());
        }
        #endregion


        /// <summary>
        /// Sends an email
        /// </summary>
        private async void SendEmailAsync()
        {
            // Translations stays null until the first appearance has finished loading, so a tap
            // before then does nothing. A missing key throws
            // KeyNotFoundException.
            if (Translations is null)
            {
                return;
            }
            string email = Translations["MonCompteCoursesUnblock_EmailAddress"];
            // The address is appended unescaped. An address that does not form a valid URI makes
            // the Uri constructor throw UriFormatException.
            await Launcher.OpenAsync(new Uri("mailto:" + email));
            return;
        }
        #region Load translations
        /// <summary>
        /// Load translations
        /// </summary>
        private async Task LoadTranslationsAsync()
        {
            //Load tabbed menu translations if no tabbed menu was given
            if (VMTabbedMenu is null)
            {
                // This runs only while no menu exists, so later appearances keep the menu already
                // built.
                TabbedMenuTranslations = await App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Translations.ITranslationService>()
                                                   .GetPageTranslationsDictionaryAsync("MonCompteCoursesTabbedMenu");

                VMTabbedMenu = new(Navigation,
                                Contract,
                                ViewModels.Shared.TabbedMenus.TabbedPageType.Unblock,
                                TabbedMenuTranslations);
            }

            //Load translations
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Translations.ITranslationService>()
                                                   .GetPageTranslationsDictionaryAsync("MonCompteCoursesUnblock");

        }
        #endregion
        #endregion

    }
}
