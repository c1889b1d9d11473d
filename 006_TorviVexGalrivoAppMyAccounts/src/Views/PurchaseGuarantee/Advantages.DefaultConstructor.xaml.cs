/*
 * Builds a content page whose controls come from its XAML markup, loaded at construction.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.PurchaseGuarantee;

public partial class Advantages : ContentPage
{
	public Advantages()
	{
		InitializeComponent();
	}
}
