/*
 * A StackLayout view whose children come from its paired XAML markup, loaded during construction.
 */
using TorviVex.Galrivo.App.MyAccounts.Converters;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail.Shared
{
    public partial class TCC : StackLayout
    {
        public TCC()
        {
            // Creates the XAML-declared children; named elements stay unset until this call runs.
            this.InitializeComponent();
        }
    }
}
