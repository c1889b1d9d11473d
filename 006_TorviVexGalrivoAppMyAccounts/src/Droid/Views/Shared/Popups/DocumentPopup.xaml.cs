/*
 * Popup page bound to a document view model that keeps a dashboard view model reference and
 * ignores the Android back button.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Home.LoggedIn;
using Mopups.Pages;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Views.Shared.Popups;

public partial class DocumentPopup : PopupPage
{
	private VMDashboard mVMDashboard;

	public DocumentPopup(VMDocumentPopup vm, VMDashboard vmDashboard)
	{
		InitializeComponent();

		BindingContext = vm;

		mVMDashboard = vmDashboard;
	}

	#region -- OVERRIDE

	protected override Task OnDisappearingAnimationBeginAsync() =>
		Content.FadeTo(1, 250, null);

	/// <summary>
	/// Returning true marks the back press as handled, so the popup stays open.
	/// </summary>
	protected override bool OnBackButtonPressed() => true;

	#endregion
}
