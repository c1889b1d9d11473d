/*
 * A content view whose constructor only loads its XAML layout.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.Shared.Keyboards;

public partial class NumericKeyboard : ContentView
{
	public NumericKeyboard()
	{
		// Named XAML elements are null until this call builds them.
		InitializeComponent();
	}
}
