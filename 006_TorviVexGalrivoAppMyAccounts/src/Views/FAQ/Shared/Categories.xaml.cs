/*
 * Code-behind for a StackLayout whose child views are declared in its XAML, compiled at build
 * time.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Views.FAQ.Shared
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Categories : StackLayout
    {
        public Categories()
        {
            // Builds the children declared in the XAML, so they exist only after this call.
            this.InitializeComponent();
        }
    }
}
