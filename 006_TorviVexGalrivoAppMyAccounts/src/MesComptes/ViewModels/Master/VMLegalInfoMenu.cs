/*
 * Backs the legal information menu page. The constructor reads the environment, app version and a
 * translated version label from the MAUI service container, sets up the item command and page
 * tagging, and hooks the page's Appearing event. Each time the page appears, the menu is fetched
 * from the app menu service. On success it is exposed through MenuItems with the last item's
 * separator hidden. Tapping an item sends a tracking event, then builds the page named by the
 * Description attribute of the item's page type and pushes it.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Master;
using TorviVex.Galrivo.App.MyAccounts.Views;
using MesComptes.Web.Menu;
using MesComptes.Model.Web.Menu;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using System.ComponentModel;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using System.Windows.Input;
using static TorviVex.Galrivo.App.MyAccounts.App;
using Environment = TorviVex.Galrivo.App.MyAccounts.Model.Common.Environment;

namespace MesComptes.ViewModels.Master
{
    public class VMLegalInfoMenu : PageViewModel
    {
        private IATInternetTracker mAtInternetTracker;
        /// <summary>
        /// Level-2 items exactly as the service returned them, apart from the separator flag on the
        /// last one.
        /// </summary>
        private List<VMAppMenuItemLevel2> mMenuItems;
        private string mAppVersionLabel;
        private string mStringVersionNumber;
        private string mEnvironmentLabel;
        private bool mIsEnvironmentLabelVisible;

        #region Constructors
        /// <summary>
        /// Explicit constructor with Navigation instance
        /// </summary>
        /// <param name="navigation">The current navigation</param>
        public VMLegalInfoMenu(INavigation navigation, Page page, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            // Every service here is resolved through CurrentApp's handler, so the app handler and
            // its MAUI context must exist before this constructor runs.
            Environment environment = CurrentApp.Handler.MauiContext.Services.GetService<IConfigurationService>().Configuration.Environment;

            // The environment label is shown for every environment except PRD.
            IsEnvironmentLabelVisible = !(environment == Environment.PRD);
            // Enum ToString yields the member name, so PRD would give " PRD". The leading space
            // separates it from the text shown before it.
            EnvironmentLabel = " " + environment.ToString();
            StringVersionNumber = CurrentApp.Handler.MauiContext.Services.GetService<IAppVersion>().GetVersion();
            // The translation comes from the "Menu" page, not from this page's own translations,
            // and gets a trailing space.
            AppVersionLabel = CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("Menu", "Menu_Label_AppVersion") + " ";

            mAtInternetTracker = CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>();
            this.SetCommands();
            this.SetTags();
            this.SetEventHandlers(page);
        }

        /// <summary>
        /// Add tracking tags
        /// </summary>
        private void SetTags()
        {
            base.SetPageTagging(ATInternetTags.PUBLIC_MENU, "infos_legales");
        }
        #endregion Constructors

        #region Commands
        /// <summary>
        /// Define the commands associated with Buttons
        /// </summary>
        private void SetCommands()
        {
            // The command parameter must be a VMAppMenuItemLevel2, or the cast throws inside the
            // async lambda.
            this.ItemSelectedCommand = new Command(async (item) => await this.ExecItemSelectedCommandAsync((VMAppMenuItemLevel2)item));
        }

        /// <summary>
        /// Execution when an item of the menu is tapped
        /// </summary>
        /// <param name="item">The selected VMAppMenuItemLevel2</param>
        private async Task ExecItemSelectedCommandAsync(VMAppMenuItemLevel2 item)
        {
            // The event is sent before any navigation, so it is recorded even when the item maps
            // to no page.
            mAtInternetTracker.SendEventTag(ATInternetTags.PUBLIC_MENU_EVENT, GestureAction.Navigate, item.TaggingSection, item.TaggingPage);

            // Looks up the enum field whose name matches the item's PageType and reads its
            // DescriptionAttribute, which holds a type name.
            object[] attributes = typeof(AppMenuPageType).GetField(item.PageType.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);

            // A page type without a Description yields an empty array, so the tap only produces
            // the tracking event.
            if (attributes.Length > 0)
            {
                // Type.GetType must resolve the name, and the type must have a constructor whose
                // parameters match the entries of PageParams in order; otherwise creation fails.
                Page page = (Page)Activator.CreateInstance(Type.GetType(((DescriptionAttribute)attributes[0]).Description), item.PageParams);

                // The page is pushed on the application's main page stack, not on the navigation
                // passed to the constructor.
                await Application.Current.MainPage.Navigation.PushAsync(page);
            }
        }
        #endregion Commands

        #region Event Handlers
        /// <summary>
        /// Set the event handlers to Buttons
        /// </summary>
        private void SetEventHandlers(Page page)
        {
            // The handler runs on every appearance, so returning from a pushed page reloads the
            // menu.
            page.Appearing += async (sender, e) => await this.OnAppearingAsync();
        }

        /// <summary>
        /// Execution when the InfoLegalMenu appears
        /// </summary>
        private async Task OnAppearingAsync()
        {
            await LoadMenuDataAsync();
        }
        #endregion Event Handlers
        #region Tasks

        /// <summary>
        /// Invoke the repository to get the data Legal Information Menu
        /// </summary>
        private async Task LoadMenuDataAsync()
        {
            IAppMenuService appMenuService = CurrentApp.Handler.MauiContext.Services.GetService<IAppMenuService>();
            GetLegalInfoMenuResponse response = await appMenuService.GetLegalInfoMenu(new GetLegalInfoMenuRequest());

            // On a failed response MenuItems keeps its previous value, which is null on the first
            // load.
            if (response.Header.IsSuccess)
            {
                //Update properties
                response.MenuItems.Last().IsSeparatorVisible = false;
                this.MenuItems = response.MenuItems;
            }
        }
        #endregion Tasks
        #region Properties

        /// <summary>
        /// Command clicked on a Item 
        /// </summary>
        public ICommand ItemSelectedCommand { get; set; }

        /// <summary>
        /// Ordered list of Level 2 items
        /// </summary>
        public List<VMAppMenuItemLevel2> MenuItems
        {
            get { return mMenuItems; }
            set { SetProperty(ref mMenuItems, value); }
        }

        /// <summary>
        /// Translated prefix shown before StringVersionNumber.
        /// </summary>
        public string AppVersionLabel
        {
            get { return mAppVersionLabel; }
            set { SetProperty(ref mAppVersionLabel, value); }
        }

        public string StringVersionNumber
        {
            get { return mStringVersionNumber; }
            set { SetProperty(ref mStringVersionNumber, value); }
        }

        public string EnvironmentLabel
        {
            get { return mEnvironmentLabel; }
            set { SetProperty(ref mEnvironmentLabel, value); }
        }

        /// <summary>
        /// False only when the configured environment is PRD.
        /// </summary>
        public bool IsEnvironmentLabelVisible
        {
            get { return mIsEnvironmentLabelVisible; }
            set { SetProperty(ref mIsEnvironmentLabelVisible, value); }
        }
        #endregion Properties        
    }
}
