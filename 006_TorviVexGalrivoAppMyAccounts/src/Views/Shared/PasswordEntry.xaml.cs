/*
 * Forwards a password entry's completed, focused and unfocused events to matching commands on the
 * view's binding context, cast to VMPasswordEntry, so the view model reacts without this view
 * holding state.
 */
using System;

using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Shared
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PasswordEntry : ContentView
    {
        public PasswordEntry() => InitializeComponent();

        void CustomPasswordEntry_Completed(object sender, EventArgs e)
        {
            // Does nothing before a binding context is set; any context other than VMPasswordEntry
            // makes the cast throw.
            if (BindingContext != null)
                ((MyAccounts.ViewModels.Shared.VMPasswordEntry) BindingContext).PasswordEntryCompleted.Execute(null);
        }

        void NewPasswordEntry_Focused(object sender, FocusEventArgs e)
        {
            // Same guard; the command runs with a null parameter.
            if (BindingContext != null)
                ((MyAccounts.ViewModels.Shared.VMPasswordEntry) BindingContext).PasswordEntryFocused.Execute(null);
        }

        void NewPasswordEntry_Unfocused(object sender, FocusEventArgs e)
        {
            if (BindingContext != null)
                ((MyAccounts.ViewModels.Shared.VMPasswordEntry) BindingContext).PasswordEntryUnfocused.Execute(null);
        }
    }
}
