/*
 * Builds the side menu's content each time its page appears, and turns a tapped entry into a
 * pushed page. Each entry is a VMMenuItem that holds a translated text, an icon, an automation id,
 * a page type and the arguments for that type's constructor. BuildMenu fills the entries from the
 * session and the translations. ExecMenuItemSelectedAsync then creates the page by reflection from
 * the type and arguments. List taps reach it through SelectedMenuItem or MenuItemSelectedCommand,
 * and logo taps through LogoTapCommand.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Master
{
    /// <summary>
    /// Side menu of the root page: the welcome block for a logged-in customer, a header link back
    /// to the start page (dashboard when logged in, home otherwise), the assistance and legal
    /// sections, and the app version. Choosing an item pushes its page on the main page's stack.
    /// </summary>
    public class VMMenu : BaseViewModel
    {
        private const string pageName = "Menu";
        private readonly ISessionService mSessionService;
        private readonly ITranslationService mTranslationService;
        private readonly bool mTranslationsSuccessful;
        private ObservableCollection<Grouping<string, VMMenuItem>> mMenuSections;
        private VMMenuItem mSelectedMenuItem;
        private VMMenuItem mHeaderLink;
        private bool mIsLoggedIn;
        private string mUsername;
        private string mAppVersionLabel;

        public VMMenu(Page page, bool translationsSuccessful)
        {
            mTranslationsSuccessful = translationsSuccessful;
            mSessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();
            mTranslationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();

            var environment = App.CurrentApp.Handler.MauiContext.Services.GetService<IConfigurationService>().Configuration.Environment;
            // The environment badge is hidden only in production.
            IsEnvironmentLabelVisible = environment != Model.Common.Environment.PRD;
            EnvironmentLabel = " " + environment;
            // These three values are read once here. Their auto-properties raise no change
            // notification, so a later assignment would not reach a view that is already bound.
            StringVersionNumber = App.CurrentApp.Handler.MauiContext.Services.GetService<IAppVersion>().GetVersion();

            // The command parameter must be a VMMenuItem, since the cast throws on anything else.
            // A null passes the cast and is ignored by the early return.
            MenuItemSelectedCommand = new Command(async (item) => await ExecMenuItemSelectedAsync((VMMenuItem)item));
            // HeaderLink is read when the logo is tapped, so the logo follows whichever link the
            // latest BuildMenu set. Before the first build it is null and the tap does nothing.
            LogoTapCommand = new Command(async () => await ExecMenuItemSelectedAsync(HeaderLink));
            page.Appearing += (sender, e) => BuildMenu();
        }

        /// <summary>
        /// Rebuilt on each appearance, since the customer may have logged in or out meanwhile.
        /// Without translations the menu stays empty, as its page does.
        /// </summary>
        private void BuildMenu()
        {
            if (!mTranslationsSuccessful) return;
            var user = mSessionService.CurrentUser;
            // A session user with no Customer still counts as logged in, with a null Username.
            IsLoggedIn = user != null;
            Username = user?.Customer?.DisplayName;
            AppVersionLabel = Translate("Menu_Label_AppVersion") + " ";

            // The trailing arguments go unchanged to the target page's constructor through
            // Activator.CreateInstance, so their count and types must match one of its
            // constructors: two strings for Dashboard, four booleans for Home.
            HeaderLink = IsLoggedIn
                ? Item("Menu_Link_Dashboard", "picto_gry_home.png", "menu_button_dashboard", typeof(Views.Home.Dashboard), "", "")
                : Item("Menu_Link_Login", "picto_gry_home.png", "menu_button_login", typeof(Views.Home.Home), false, true, false, true);

            // Sections and items are recreated on every build, so IsSelected marks from an earlier
            // appearance are dropped. Items given no extra arguments get an empty array and are
            // built through a parameterless constructor. The opposition item passes an explicit
            // one-element array, so its page gets a single null argument; a bare null would make
            // the params array itself null and fail the Length check on tap.
            MenuSections = new ObservableCollection<Grouping<string, VMMenuItem>>
            {
                new Grouping<string, VMMenuItem>(Translate("Menu_Header_Assistance"), new List<VMMenuItem>
                {
                    Item("Menu_Link_FAQ", "picto_gry_faq.png", "menu_button_faq", PageType(AppMenuPageType.Accueil)),
                    Item("Menu_Link_SuiviDossier", "picto_gry_folder.png", "menu_button_suividossier", PageType(AppMenuPageType.SuiviDossier)),
                    Item("Menu_Link_FaireOpposition", "picto_gry_card_keylock.png", "menu_button_opposition", PageType(AppMenuPageType.FaireOpposition), new object[] { null })
                }),
                new Grouping<string, VMMenuItem>(Translate("Menu_Header_Legal"), new List<VMMenuItem>
                {
                    Item("Menu_Link_LegalInformation", "picto_gry_info.png", "menu_button_legal", PageType(AppMenuPageType.LegalInformation)),
                    Item("Menu_Link_TracerManagement", "picto_gry_info.png", "menu_button_tracers", PageType(AppMenuPageType.TracerManagement))
                })
            };
        }

        private string Translate(string label) => mTranslationService.GetTranslation(pageName, label);

        private VMMenuItem Item(string label, string icon, string automationId, Type targetType, params object[] targetTypeParams) => new VMMenuItem
        {
            Text = Translate(label),
            Icon = icon,
            AutomationId = automationId,
            TargetType = targetType,
            TargetTypeParams = targetTypeParams
        };

        /// <summary>
        /// The page class an AppMenuPageType names in its description.
        /// </summary>
        private static Type PageType(AppMenuPageType pageType)
        {
            // Finds the enum member's field by name and takes its first DescriptionAttribute. A
            // member without one throws here, during BuildMenu.
            var attributes = (DescriptionAttribute[])typeof(AppMenuPageType).GetField(pageType.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);
            // Type.GetType returns null when the name cannot be resolved. Such an item is then
            // ignored when tapped, because its TargetType is null.
            return Type.GetType(attributes[0].Description);
        }

        private async Task ExecMenuItemSelectedAsync(VMMenuItem item)
        {
            // Null items and items without a page are ignored before any selection state changes.
            if (item?.TargetType == null) return;
            // Only section items carry the selection mark. The header link is not among them, so
            // tapping it clears every mark. A null MenuSections, before the first build, is walked
            // as if empty.
            foreach (var section in MenuSections ?? new ObservableCollection<Grouping<string, VMMenuItem>>())
            {
                foreach (var menuItem in section)
                {
                    menuItem.IsSelected = menuItem == item;
                }
            }
            // An empty argument list becomes null, which makes Activator use the parameterless
            // constructor; otherwise the array's values pick the constructor. The result must
            // derive from Page or the cast throws.
            var page = (Page)Activator.CreateInstance(item.TargetType, item.TargetTypeParams.Length == 0 ? null : item.TargetTypeParams);
            // The page goes on the application's main page stack, not on the menu page's own
            // stack.
            await Application.Current.MainPage.Navigation.PushAsync(page);
        }

        public ObservableCollection<Grouping<string, VMMenuItem>> MenuSections
        {
            get => mMenuSections;
            set => SetProperty(ref mMenuSections, value);
        }

        /// <summary>
        /// Set by the item lists when an item is tapped; opens that item's page.
        /// </summary>
        public VMMenuItem SelectedMenuItem
        {
            get => mSelectedMenuItem;
            set
            {
                // SetProperty reports only real changes, so choosing the item already selected
                // does not navigate again, and clearing the selection to null never navigates.
                if (SetProperty(ref mSelectedMenuItem, value) && value != null)
                {
                    MenuItemSelectedCommand.Execute(value);
                }
            }
        }

        public VMMenuItem HeaderLink
        {
            get => mHeaderLink;
            set => SetProperty(ref mHeaderLink, value);
        }

        public bool IsLoggedIn
        {
            get => mIsLoggedIn;
            set => SetProperty(ref mIsLoggedIn, value);
        }

        public string Username
        {
            get => mUsername;
            set => SetProperty(ref mUsername, value);
        }

        public string AppVersionLabel
        {
            get => mAppVersionLabel;
            set => SetProperty(ref mAppVersionLabel, value);
        }

        public string StringVersionNumber { get; set; }
        public string EnvironmentLabel { get; set; }
        public bool IsEnvironmentLabelVisible { get; set; }
        public ICommand MenuItemSelectedCommand { get; set; }
        public ICommand LogoTapCommand { get; set; }
    }
}
