/*
 * Code-behind for a compiled-XAML StackLayout whose constructor only loads its markup.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail.Shared
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RCDRevolving : StackLayout
    {
        public RCDRevolving()
        {
            // Builds the child views declared in the paired XAML.
            InitializeComponent();
        }
    }
}
