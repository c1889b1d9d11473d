/*
 * Code-behind that loads this StackLayout's XAML-declared children when constructed.
 */
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail.Shared;

public partial class Jackpot : StackLayout
{
    public Jackpot()
    {
        InitializeComponent();
    }
}
