/*
 * Code-behind for a XAML view whose constructor only loads its markup.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.Home.LastOperationsSectionBlock;

public partial class LastOperationsBlock
{
	public LastOperationsBlock()
	{
		// Must run first so elements declared in the markup exist.
		InitializeComponent();
	}
}
