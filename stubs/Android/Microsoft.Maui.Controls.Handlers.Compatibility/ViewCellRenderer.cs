// Stand-in for Microsoft.Maui.Controls.Handlers.Compatibility.ViewCellRenderer (MAUI's Android
// list cells, absent from its net10.0 build): the handler of a ViewCell, whose Android view does
// not exist here.
using System.ComponentModel;
using Microsoft.Maui.Handlers;
using AContext = global::Android.Content.Context;
using AView = global::Android.Views.View;
using AViewGroup = global::Android.Views.ViewGroup;

namespace Microsoft.Maui.Controls.Handlers.Compatibility
{
	public partial class ViewCellRenderer : ElementHandler<Cell, AView>
	{
		public ViewCellRenderer () : base (ElementMapper)
		{
		}

		protected override AView CreatePlatformElement () => null;

		protected virtual AView GetCellCore (Cell item, AView convertView, AViewGroup parent, AContext context) => null;

		protected virtual void OnCellPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
		}
	}
}
