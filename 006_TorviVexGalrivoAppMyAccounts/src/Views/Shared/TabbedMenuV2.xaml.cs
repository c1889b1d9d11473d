/*
 * Code-behind for a StackLayout view whose content is declared in XAML.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.Shared;

public partial class TabbedMenuV2 : StackLayout
{
	public TabbedMenuV2()
	{
		// Loads the XAML-declared children, which nothing else here adds.
		InitializeComponent();
	}
}
