/*
 * Binds a view listing an account's operations to a new view model built from the account and
 * month count, loading operations only while the account group is still NotLoaded. Scrolling past
 * a small offset tints a header layout.
 */
using System.Diagnostics;
using TorviVex.Galrivo.App.MyAccounts.ViewModels;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Activities.Operations;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class LastOperations
{
	public LastOperations()
	{
		InitializeComponent();
	}

	public Task PopulateSnapshotListeners(AccountModel account, int numberMonth, CancellationToken? token)
	{
		Debug.Print("PopulateSnapshotListeners:: START");
		BindingContext = viewModel = new LastOperationsViewModel( account, numberMonth );

		// The loading task is returned so callers can await it; otherwise a completed task is
		// returned.
		if (viewModel.Account.AccountGroup == AccountGroup.NotLoaded )
		{
			return viewModel.GetOperations( token );
		}

		Debug.Print("PopulateSnapshotListeners:: END");
		return Task.CompletedTask;
	}

	/// <summary>
	/// Called when the collection view scrolled
	/// </summary>
	private void OnOperationsCollectionViewScrolled(object? sender, ItemsViewScrolledEventArgs e)
	{
		// Past 15 units of scroll the layout gets a light background; nearer the top it is cleared
		// to null.
		if (e.VerticalOffset > 15) additionalInformationsLayout.BackgroundColor = Color.FromArgb("#f7f7f7");
		else additionalInformationsLayout .BackgroundColor = null;
	}
}
