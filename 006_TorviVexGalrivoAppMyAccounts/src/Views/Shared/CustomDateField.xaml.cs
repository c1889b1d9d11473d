/*
 * Wraps a date picker in a reusable view and exposes it through a public field.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.Shared;
public partial class CustomDateField : Microsoft.Maui.Controls.ContentView
{
	public Microsoft.Maui.Controls.DatePicker pDatePicker;

	public CustomDateField()
	{
		InitializeComponent();

		// Assigned after InitializeComponent so the field receives the loaded picker.
		pDatePicker = DatePicker;
	}
}
