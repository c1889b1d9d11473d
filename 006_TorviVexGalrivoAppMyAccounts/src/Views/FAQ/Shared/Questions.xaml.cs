/*
 * Compiled XAML stack layout whose bindings resolve against itself.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Views.FAQ.Shared
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Questions : StackLayout
    {
        public Questions()
        {
            InitializeComponent();

            // Self-binding replaces any inherited parent context, so XAML bindings read this
            // control's own members.
            BindingContext = this;
        }
    }
}
