/*
 * A StackLayout whose child views come from its paired XAML markup.
 */
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Shared
{
    public partial class TabbedMenu : StackLayout
    {
        public TabbedMenu()
        {
            // Without this call, the XAML-declared children are never created.
            InitializeComponent();
        }
    }
}
