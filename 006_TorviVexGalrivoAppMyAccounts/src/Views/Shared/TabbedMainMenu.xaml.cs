/*
 * Backs a StackLayout whose child views are declared in XAML.
 */
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Shared;

public partial class TabbedMainMenu : StackLayout
{
    public TabbedMainMenu()
    {
        // Loads the XAML-declared children; skipping it leaves the layout empty.
        InitializeComponent();
    }
}
