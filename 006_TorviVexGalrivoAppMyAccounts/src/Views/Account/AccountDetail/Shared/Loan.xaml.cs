/*
 * Code-behind for a StackLayout whose content is defined in its XAML markup.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail.Shared
{
    public partial class Loan : StackLayout
    {
        public Loan()
        {
            // Builds the XAML-declared children; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
