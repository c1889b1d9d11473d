/*
 * Loads the menu markup, then binds a view model that gets this view and its GridContent grid,
 * which exists only after loading.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Master;
using Microsoft.Maui.Layouts;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Master
{
	public partial class ConnectedMenu
	{
		public ConnectedMenu()
		{
			InitializeComponent();
			BindingContext = new VMConnectedMenu(this)
			{
				GridContent = GridContent
			};
		}

		public void FixGrid()
		{
			// Appends a one-unit-high row to GridContent on each call.
			GridContent.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
		}
	}
}
