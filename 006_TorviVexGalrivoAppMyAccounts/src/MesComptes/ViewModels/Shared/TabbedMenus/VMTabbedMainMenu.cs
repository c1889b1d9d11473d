/*
 * Drives a bottom menu with two tabs, Home and Menu. The constructor stores the translations and
 * the selected tab, builds one icon view model per tab with its translated text and selection
 * state, and creates the TabTapped command. Tapping an unselected tab navigates the application's
 * main page: Home returns to or pushes a Dashboard, and Menu pushes a ConnectedMenu. Tapping Menu
 * while it is selected pops the top page. Assigning SelectedTabbedMainMenuType afterwards re-marks
 * the selected icon.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;
using TorviVex.Galrivo.App.MyAccounts.Views.Master;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;

namespace MesComptes.ViewModels.Shared.TabbedMenus
{
    /// <summary>
    /// View model for the tabbed main menu
    /// </summary>
    public class VMTabbedMainMenu : BaseViewModel
    {
        private INavigation mNavigation;
        private TabbedMainMenuType mSelectedTabbedMainMenuType;
        private ObservableCollection<VMTabbedMainMenuIcon> mTabbedMainMenuIcons;
        private Dictionary<string, string> mTranslations;

        /// <summary>
        /// View model constructor
        /// </summary>
        /// <param name="navigation">Navigator</param>
        /// <param name="translations">Translation dictionary</param>
        /// <param name="selectedTabbedMainMenuType">Currently selected main menu type</param>
        public VMTabbedMainMenu(INavigation navigation, Dictionary<string, string> translations, TabbedMainMenuType selectedTabbedMainMenuType)
        {
            // Translations and the selected type are assigned before SetIcons because SetIcons
            // reads both. The icon collection is created first so that SetIcons has a list to add
            // to.
            this.mNavigation = navigation;
            this.Translations = translations;
            this.mSelectedTabbedMainMenuType = selectedTabbedMainMenuType;

            this.TabbedMainMenuIcons = new ObservableCollection<VMTabbedMainMenuIcon>();
            this.SetIcons();
            this.SetCommands();
        }

        #region Commands
        private void SetCommands()
        {
            // The parameter is cast to TabbedMainMenuType, so the binding must pass a value of
            // that enum.
            this.TabTapped = new Command(async (mainMenuType) => await this.ExecuteTabTapped((TabbedMainMenuType)mainMenuType));
        }

        /// <summary>
        /// Execute when a menu tab is tapped
        /// </summary>
        /// <param name="mainMenuType">Tab type that has been tapped</param>
        private async Task ExecuteTabTapped(TabbedMainMenuType mainMenuType)
        {
            Page currentPage = Application.Current.MainPage;
            // Tapping Home while Home is selected matches neither branch and does nothing.
            if (mainMenuType != this.mSelectedTabbedMainMenuType)
            {
                switch (mainMenuType)
                {
                    case TabbedMainMenuType.Home:
                        // When the bottom of the stack is already a Dashboard, popping to root
                        // reuses it instead of stacking a second one.
                        if (currentPage.Navigation.NavigationStack[0].GetType() == typeof(Dashboard))
                        {
                            await currentPage.Navigation.PopToRootAsync();
                        }
                        else
                        {
                            // Both constructor arguments are empty strings, and the navigation bar
                            // is hidden before the push.
                            Dashboard dashboardPage = new Dashboard(string.Empty, string.Empty);
                            NavigationPage.SetHasNavigationBar(dashboardPage, false);
                            await currentPage.Navigation.PushAsync(dashboardPage);
                        }
                        break;
                    case TabbedMainMenuType.Menu:
                        // A new ConnectedMenu is pushed on every tap from another tab.
                        await currentPage.Navigation.PushAsync(new ConnectedMenu());
                        break;
                    default:
                        //No action
                        break;
                }
            }
            else if (mainMenuType==TabbedMainMenuType.Menu)
            {
                // Tapping the selected Menu tab again pops the top page, which closes the menu
                // that the Menu branch pushed.
                await currentPage.Navigation.PopAsync();
            }
        }
        #endregion Commands

        #region Main Menu Icons 
        /// <summary>
        /// Object initializers assign members in the order written, so Icon is set before
        /// IsSelected, whose setter edits Icon. If a translation key is missing, FirstOrDefault
        /// returns a default pair and Description becomes null.
        /// </summary>
        private void SetIcons()
        {
            this.TabbedMainMenuIcons.Add(new VMTabbedMainMenuIcon()
            {
                Description = this.Translations.FirstOrDefault(t => t.Key == "TabbedMainMenu_MenuItem_Home").Value,
                Icon = "picto_blk_home",
                IsSelected = (this.SelectedTabbedMainMenuType == TabbedMainMenuType.Home),
                TabbedMainMenuType = TabbedMainMenuType.Home
            });

            this.TabbedMainMenuIcons.Add(new VMTabbedMainMenuIcon()
            {
                Description = this.Translations.FirstOrDefault(t => t.Key == "TabbedMainMenu_MenuItem_Menu").Value,
                Icon = "picto_blk_burger",
                IsSelected = (this.SelectedTabbedMainMenuType == TabbedMainMenuType.Menu),
                TabbedMainMenuType = TabbedMainMenuType.Menu
            });
        }

        /// <summary>
        /// Modify the icons according to the selected menu tab type
        /// </summary>
        private void SetSelectedIcon(TabbedMainMenuType selectedTabbedMainMenuType)
        {
            // With the two tabs, at most one icon ends up selected; a type matching neither tab
            // clears both.
            foreach(VMTabbedMainMenuIcon item in this.TabbedMainMenuIcons)
                item.IsSelected = (item.TabbedMainMenuType == selectedTabbedMainMenuType);
        }
        #endregion Main Menu Icons

        #region Properties

        /// <summary>
        /// The collection of menu main menu icons
        /// </summary>
        public ObservableCollection<VMTabbedMainMenuIcon> TabbedMainMenuIcons
        {
            get { return this.mTabbedMainMenuIcons; }
            set { SetPropertyValue(ref this.mTabbedMainMenuIcons, value); }
        }

        /// <summary>
        /// Each connected page translations
        /// </summary>
        public Dictionary<string, string> Translations
        {
            get { return this.mTranslations; }
            set { SetProperty(ref this.mTranslations, value); }
        }

        /// <summary>
        /// Command executed when a tab is tapped
        /// </summary>
        public ICommand TabTapped { get; set; }
        #endregion Properties

        /// <summary>
        /// Selected Tab Mtenu Type
        /// </summary>
        public TabbedMainMenuType SelectedTabbedMainMenuType
        { 
            get { return this.mSelectedTabbedMainMenuType; } 
            // The setter raises no change notification for itself. Its visible effect comes
            // through the icons' IsSelected setters.
            set {
                this.mSelectedTabbedMainMenuType = value;
                this.SetSelectedIcon(this.mSelectedTabbedMainMenuType);
            }
        }
    }
}
