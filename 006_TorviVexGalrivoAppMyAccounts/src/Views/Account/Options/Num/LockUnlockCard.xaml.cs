/*
 * Code-behind for a StackLayout whose constructor only loads its XAML-declared layout.
 */
using TorviVex.Galrivo.App.MyAccounts.Converters;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.Options.Num;

public partial class LockUnlockCard : StackLayout
{
	public LockUnlockCard()
	{
        // Builds the children declared in XAML; without it the layout stays empty.
        InitializeComponent();
    }
}
