/*
 * Code-behind for a StackLayout whose XAML is compiled at build time and which uses itself as its
 * binding context.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Views.FAQ.Shared {
    
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NoResults : StackLayout {
        
        public NoResults() {
            InitializeComponent();
            // Makes the markup's bindings resolve against this control's own properties.
            BindingContext = this;
        }
    }
}
