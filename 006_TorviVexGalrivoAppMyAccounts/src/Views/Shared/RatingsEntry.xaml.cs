/*
 * Code-behind for a reusable content view whose layout is declared in XAML.
 */
using TorviVex.Galrivo.App.MyAccounts.Extensions;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Shared;

public partial class RatingsEntry : ContentView
{
	public RatingsEntry()
	{
		InitializeComponent();
	}
}
