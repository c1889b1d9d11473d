/*
 * Parameterless page constructor that builds the XAML-declared layout.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.CurrentBankStatement;

public partial class CurrentBankStatement : ContentPage
{
	public CurrentBankStatement()
	{
		// Named XAML elements stay unassigned until this call runs.
		InitializeComponent();
	}
}
