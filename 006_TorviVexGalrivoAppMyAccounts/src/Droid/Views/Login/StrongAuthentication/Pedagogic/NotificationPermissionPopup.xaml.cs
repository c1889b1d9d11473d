/*
 * Shows a popup whose bindings come from a view model built with the navigation and this page.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.Pedagogic;
using Mopups.Pages;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Views.Login.StrongAuthentication.Pedagogic;

public partial class NotificationPermissionPopup : PopupPage
{
	public NotificationPermissionPopup(INavigation navigation)
	{
		InitializeComponent();
		BindingContext = new VMNotificationPermissionPopup(navigation, this);
	}

    protected override Task OnDisappearingAnimationBeginAsync()
    {
        // Animates opacity to fully opaque over 250 ms, so content stays visible rather than
        // fading out as the popup leaves.
        return Content.FadeTo(1, 250); //For tap still opacity too
    }
}
