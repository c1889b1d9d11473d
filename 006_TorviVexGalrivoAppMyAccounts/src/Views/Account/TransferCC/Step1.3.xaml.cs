/*
 * Builds the page from its XAML and makes the view model passed to the constructor the source for
 * its bindings.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferCC;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferCC;

public partial class Step1 : ContentPage
{
    public Step1(VMStep1 pVM)
    {
        InitializeComponent();

        BindingContext = pVM;
    }
}
