/*
 * A reusable entry view that puts keyboard focus into its entry whenever it gets a binding context
 * whose icon is hidden.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
namespace TorviVex.Galrivo.App.MyAccounts.Views.Shared
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CustomEntryField : ContentView
    {
        public CustomEntryField()
        {
            InitializeComponent();
            BindingContextChanged += CustomEntryField_BindingContextChanged;
        }

        private void CustomEntryField_BindingContextChanged(object sender, System.EventArgs e)
        {
            // The event also fires when the context is cleared, hence the null check; any non-null
            // context that is not a VMCustomEntryField throws InvalidCastException on the cast.
            if (BindingContext != null)
                if (!((VMCustomEntryField)BindingContext).IsIconVisible)
                    EntryField.Focus();
        }
    }
}
