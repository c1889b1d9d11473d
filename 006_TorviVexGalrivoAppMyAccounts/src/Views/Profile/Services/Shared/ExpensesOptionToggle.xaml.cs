/*
 * Code-behind for a StackLayout whose child controls are declared in XAML.
 */
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.Services.Shared;

public partial class ExpensesOptionToggle : StackLayout
{
    public ExpensesOptionToggle()
    {
		// Builds the XAML-declared children, which don't exist before this call.
		InitializeComponent();
    }
}
