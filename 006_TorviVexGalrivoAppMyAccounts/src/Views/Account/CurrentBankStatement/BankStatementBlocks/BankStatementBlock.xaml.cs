/*
 * Backs a StackLayout whose child views come from its paired XAML, compiled at build time.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.CurrentBankStatement.BankStatementBlocks;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class BankStatementBlock : StackLayout
{
	public BankStatementBlock()
	{
		// Creates the children declared in the XAML; named elements are null until this returns.
		InitializeComponent();
	}
}
