/*
 * Code-behind for a MAUI page that uses the injected view model as its binding context and sends
 * Shell back-button presses to that view model's back command.
 */
using TorviVex.Galrivo.App.MyAccounts.Extensions;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.ContractualDocuments;
using Microsoft.Maui.Controls.PlatformConfiguration;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.ContractualDocuments;

public partial class ContractualDocuments : ContentPage
{
	private readonly ContractualDocumentsViewModel _viewModel;

	public ContractualDocuments(ContractualDocumentsViewModel viewModel)
    {
        InitializeComponent();
        _viewModel = viewModel;
        SetBinding(BindingContextProperty, new Binding(".", BindingMode.Default, source: _viewModel));
        // An existing behavior, such as one set in XAML, is reused so that only its Command is
        // replaced and its other settings are kept.
        BackButtonBehavior backButtonBehavior = Shell.GetBackButtonBehavior(this) ?? new BackButtonBehavior();
        backButtonBehavior.Command = _viewModel.BackClickedCommand;
        Shell.SetBackButtonBehavior(this, backButtonBehavior);

		NavigationPage.SetBackButtonTitle(this, "");
	}
}
