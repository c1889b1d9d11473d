/*
 * Code-behind for a StackLayout view; constructing it loads the layout declared in its XAML
 * markup.
 */
using TorviVex.Galrivo.App.MyAccounts.Converters;
using TorviVex.Galrivo.App.MyAccounts.ViewModels;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.Options.Shared;

public partial class DebitV2 : StackLayout
{
	public DebitV2()
	{
        InitializeComponent();
	}
}
