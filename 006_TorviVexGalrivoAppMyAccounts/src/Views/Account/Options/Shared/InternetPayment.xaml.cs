/*
 * Code-behind for a XAML view; its constructor only loads the declared markup.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.Options.Shared;

public partial class InternetPayment
{
    public InternetPayment()
    {
        InitializeComponent();
    }
}
