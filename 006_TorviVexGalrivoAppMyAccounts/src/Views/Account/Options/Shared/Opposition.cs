/*
 * Declares a StackLayout view whose contents are built when its constructor calls
 * InitializeComponent.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.Options.Shared
{
    public partial class Opposition : global::Microsoft.Maui.Controls.StackLayout
    {
        public Opposition()
        {
            InitializeComponent();
        }
    }
}
