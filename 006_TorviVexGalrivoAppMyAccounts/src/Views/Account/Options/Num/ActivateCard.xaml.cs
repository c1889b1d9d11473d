/*
 * MAUI StackLayout view whose contents come from its XAML.
 */
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.Options.Num;

public partial class ActivateCard : StackLayout
{
    public ActivateCard()
	{
		// Builds the XAML-declared child elements.
		InitializeComponent();
    }
}
