/*
 * Code-behind for a XAML-defined content view whose constructor only loads its markup.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.Shared.Steps;

public partial class StepsContainer : ContentView
{
	public StepsContainer()
	{
		InitializeComponent();
	}
}
