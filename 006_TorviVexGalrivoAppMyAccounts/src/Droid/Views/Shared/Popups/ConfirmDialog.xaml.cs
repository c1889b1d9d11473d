/*
 * Popup page that shows a confirmation dialog bound to the given view model and cannot be closed
 * with the back button.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using Mopups.Pages;
using Mopups.Services;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Views.Shared.Popups;

public partial class ConfirmDialog : PopupPage
{
	public ConfirmDialog(VMConfirmDialog vm)
	{
		InitializeComponent();
		BindingContext = vm;
	}

    protected override Task OnDisappearingAnimationBeginAsync()
    {
        return Content.FadeTo(1, 250, null);
    }

    protected override bool OnBackButtonPressed()
    {
        // Returning true marks the back press as handled, so it does not close the popup.
        return true;
    }
}
