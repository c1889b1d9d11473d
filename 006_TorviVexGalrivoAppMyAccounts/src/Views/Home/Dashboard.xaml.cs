/*
 * Builds the logged-in home page: after loading its XAML, it exposes two section controls as
 * public fields, flags the session as showing a loading screen, hides the navigation bar and hands
 * a dashboard view model the page's navigation, scroll view, header, content containers and popup
 * texts. A later ShowNavigationBar call keeps the bar hidden and, on Android, marks loading as
 * ended.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Home.LoggedIn;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Home;

public partial class Dashboard : ContentPage
{
    public LastOperationsSection SectionLastOperations;
    public NextWithdrawalsSection SectionNextWithdrawals;
    public Dashboard(string popupMsg = "", string popupOK = "")
	{
		InitializeComponent();
        // Assigned only after InitializeComponent, which sets the named XAML elements; before it
        // they are null.
        SectionLastOperations = lastOperationsSection;
        SectionNextWithdrawals = nextWithdrawalsSection;
        var sessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();
        sessionService.IsLoadingScreen = true;

        if (DeviceInfo.Platform == DevicePlatform.Android)
        {
            NavigationPage.SetHasNavigationBar(this, false);
        }
        else
        {
            NavigationPage.SetHasNavigationBar(this, false);
        }

        var titleBarDTO = new TitleBarDTO()
        {
            HasBackButton = false,
            HasCloseButton = false,
            PageTranslation = Title
        };

        // popupMsg and popupOK default to empty strings and pass through unchanged.
        BindingContext = new VMDashboard(Navigation, this, scrollviewMain, customerNameHeader, titleBarDTO, popupMsg, popupOK)
        {
            GridContent = GridContent,
            StackContent = StackLayoutMain
        };             
    }

    public void ShowNavigationBar()
    {
        if (DeviceInfo.Platform == DevicePlatform.Android)
        {
            NavigationPage.SetHasNavigationBar(this, false);
            var sessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();

            // Set only on Android; other platforms leave this flag as it was.
            sessionService.HasLoadingScreenEnded = true;
            NavigationPage.SetHasNavigationBar(this, false);
        }
        else
        {
            NavigationPage.SetHasNavigationBar(this, false);
        }
    }
}
