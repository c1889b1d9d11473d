/*
 * View model for the legal information page. At construction it checks whether a session user
 * exists, and it shows the 60-unit tabbed main menu only for a logged-in user. It builds that menu
 * with synchronously loaded translations and sends an App Center event and an AT Internet view
 * tag.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using AppCenterAnalytics = Microsoft.AppCenter.Analytics.Analytics;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using MesComptes.ViewModels.Shared.TabbedMenus;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.LegalInformation.LegalInformation;

public class VMLegalInformation : PageViewModel
{
	#region Fields
	private VMTabbedMainMenu mVMTabbedMainMenu;
    private bool mIsLoggedIn;
    private GridLength mTabbedMenuHeight;
    #endregion

    #region Properties
    public VMTabbedMainMenu VMTabbedMainMenu
    {
        get => mVMTabbedMainMenu;
        set => SetProperty(ref mVMTabbedMainMenu, value);
    }
    public bool IsLoggedIn
    {
        get => mIsLoggedIn;
        set => SetProperty(ref mIsLoggedIn, value);
    }
    public GridLength TabbedMenuHeight
    {
        get => mTabbedMenuHeight;
        set => SetProperty(ref mTabbedMenuHeight, value);
    }
    #endregion

    #region Constructor
    public VMLegalInformation(INavigation navigation, Microsoft.Maui.Controls.Page page, PageViewModel.TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
    {
        // Login state is read once, at construction. A login or logout while this page is alive
        // does not update IsLoggedIn or the menu height.
        IsLoggedIn = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentUser != null;
        // The int converts implicitly to an absolute GridLength. A value of 0 collapses the menu
        // row for anonymous visitors while the menu view model is still created.
        TabbedMenuHeight = IsLoggedIn ? 60 : 0;
        // Uses the synchronous translation call because a constructor cannot await.
        VMTabbedMainMenu = new VMTabbedMainMenu(Navigation, App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionary("TabbedMainMenu"), Shared.TabbedMenus.TabbedMainMenuType.Other);
        SetTags();
    }
    #endregion

    #region Methods
    private void SetTags()
    {
        // The event name is the class's full type name, so moving or renaming the class changes
        // the name reported to App Center.
        AppCenterAnalytics.TrackEvent(GetType().FullName, null);
        App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendViewTag(ATInternetTags.INFORMATIONS_LÉGALES);
    }
    #endregion
}
