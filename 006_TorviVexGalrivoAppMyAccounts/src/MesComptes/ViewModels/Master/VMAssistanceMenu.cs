using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Master;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using MesComptes.Web.Menu;
using MesComptes.Model.Web.Menu;
using MesComptes.Services.Dorroro;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using System.ComponentModel;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using static TorviVex.Galrivo.App.MyAccounts.App;

namespace MesComptes.ViewModels.Master
{
    public class VMAssistanceMenu : PageViewModel
    {
        /// <summary>
        /// AssistanceMenu translations page name
        /// </summary>
        readonly string mPageName = "AssistanceMenu";
        private ITranslationService mTranslationService;
        private IATInternetTracker mAtInternetTracker;
        private List<VMAppMenuItemLevel1> mMenuItems;

        #region Constructors
        /// <summary>
        /// Explicit constructor with Navigation instance
        /// </summary>
        /// <param name="navigation">The current navigation</param>
        public VMAssistanceMenu(INavigation navigation, Page page, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            // Services are resolved from the running app's MAUI container, so this view model can
            // only be built once the application handler exists.
            mTranslationService = CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();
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
            // Page-level tagging identifies this screen as the assistance section of the public
            // menu.
            base.SetPageTagging(ATInternetTags.PUBLIC_MENU, "assistance");
        }
        #endregion Constructors

        #region Commands
        /// <summary>
        /// Define the commands associated with Buttons
        /// </summary>
        private void SetCommands()
        {
            this.ItemSelectedCommand = new Command(async (item) => await this.ExecItemSelectedCommandAsync((VMAppMenuItemLevel2)item));
        }

        /// <summary>
        /// Execution when an item of the menu is tapped
        /// </summary>
        /// <param name="item">The selected VMAppMenuItemLevel2</param>
        private async Task ExecItemSelectedCommandAsync(VMAppMenuItemLevel2 item)
        {
            // The tap is tracked before any navigation, so an item that then fails to open is
            // still counted; a null item throws here before the null-conditional checks below.
            mAtInternetTracker.SendEventTag(ATInternetTags.PUBLIC_MENU_EVENT, GestureAction.Navigate, item.TaggingSection, item.TaggingPage);
            if (item?.PageType == AppMenuPageType.WebViewPage)
            {
                //Navigate to WebPage with the given URL
                WebViewPage webViewPage = new WebViewPage(
                    item.PageParams[0].ToString(),
                    item.Title,
                    false,
                    false,
                    true);

                await Application.Current.MainPage.Navigation.PushAsync(webViewPage);
            }
            else if (item?.PageType == AppMenuPageType.BrowserPage)
            {
                //Navigate to WebPage with the given URL
                await Launcher.OpenAsync(new Uri(StringOperations.GetUrlWithAppendedParameters(item.PageParams[0].ToString())));
            }
            else if (item.PageType ==  AppMenuPageType.DorroroPage)
            {
                IDorroroMaui dorroroMaui = CurrentApp.Handler.MauiContext.Services.GetService<IDorroroMaui>();
                await dorroroMaui.ShowFeedback();
            }
            else
            {
                // Any other page type names its page class through the Description attribute on
                // the enum member; a member without one is silently ignored.
                object[] attributes = typeof(AppMenuPageType).GetField(item.PageType.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);

                if (attributes.Length > 0)
                {
                    // The type is resolved by name and built with PageParams as constructor
                    // arguments, so the parameter count and types must match a constructor of that
                    // page.
                    Page page = (Page)Activator.CreateInstance(Type.GetType(((DescriptionAttribute)attributes[0]).Description), item.PageParams);

                    await Application.Current.MainPage.Navigation.PushAsync(page);
                }
            }
        }
        #endregion Commands

        #region Event Handlers
        /// <summary>
        /// Set the event handlers to Buttons
        /// </summary>
        private void SetEventHandlers(Page page)
        {
            // Menu data is reloaded on every appearance, not only the first.
            page.Appearing += async (sender, e) => await this.OnAppearingAsync();
        }

        /// <summary>
        /// Execution when the AssistanceMenuPage appears
        /// </summary>
        private async Task OnAppearingAsync()
        {
            // Translations load first because the menu filter below looks up a translated header.
            await LoadTranslationsAsync();
            await LoadMenuDataAsync();
        }
        #endregion Event Handlers

        #region Tasks
        /// <summary>
        /// Load the page translations
        /// </summary>
        private async Task LoadTranslationsAsync()
        {
            string pageName = "AssistanceMenu";
            await this.mTranslationService.GetPageTranslationsAsync(pageName);
        }


        /// <summary>
        /// Invoke the repository to get the data AssistanceMenu
        /// </summary>
        private async Task LoadMenuDataAsync()
        {
            IAppMenuService appMenuService = CurrentApp.Handler.MauiContext.Services.GetService<IAppMenuService>();
            ICredentialsService credentialsService = CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>();
            GetAssistanceMenuResponse response = await appMenuService.GetAssistanceMenu(new GetAssistanceMenuRequest());

            if (response.Header.IsSuccess)
            {
                // The feedback entry is hidden on Android below major version 8 or when the user
                // has not agreed to feedback; the version is read from the leading number of the
                // version string, e.g. "7.1.2" gives 7.
                if ((DeviceInfo.Platform == DevicePlatform.Android && Convert.ToInt32(DeviceInfo.VersionString.Split('.')[0]) < 8) || !credentialsService.UserAgreementFeedback)
                {
                    string dorroroTranslation = this.mTranslationService.GetTranslation(this.mPageName, "AssistanceMenu_Services_Header");                   
                    // The Dorroro items are found under the level-1 entry whose title equals the
                    // translated services header, so a title mismatch leaves them visible.
                    response.MenuItems.FirstOrDefault(l1 => l1.Title == dorroroTranslation)?.Level2Items?.RemoveAll(l2 => l2.PageType == AppMenuPageType.DorroroPage);
                }

                //Update properties, once filtered: the page lists the items it is given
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
        public List<VMAppMenuItemLevel1> MenuItems
        {
            get { return mMenuItems; }
            set { SetProperty(ref mMenuItems, value); }
        }
        #endregion Properties        
    }
}
