/*
 * Code-behind that only loads its markup-defined layout through InitializeComponent.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.Options.Shared;

public partial class Contactless : StackLayout
{
    public Contactless()
    {
        InitializeComponent();
    }
}
