/*
 * Code-behind for a StackLayout whose content is declared in its paired XAML.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail.Shared
{
    public partial class Availability : StackLayout
    {
        public Availability()
        {
            // Builds the children from that XAML; without it the layout stays empty.
            InitializeComponent();
        }
    }
}
