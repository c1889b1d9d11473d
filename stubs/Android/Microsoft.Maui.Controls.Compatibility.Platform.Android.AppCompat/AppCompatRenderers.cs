// Stand-in for the AppCompat compatibility renderers of Microsoft.Maui.Controls.Compatibility on Android
// (NuGet, not served here): PickerRenderer, SwitchRenderer, NavigationPageRenderer, with the members the
// app's renderers override. The hosting stand-in registers none, so nothing creates them.
using System.ComponentModel;
using Microsoft.Maui.Controls.Platform;
using AContext = global::Android.Content.Context;
using AView = global::Android.Views.View;
using AViewGroup = global::Android.Views.ViewGroup;

using Microsoft.Maui.Controls.Compatibility.Platform.Android;

namespace Microsoft.Maui.Controls.Compatibility.Platform.Android.AppCompat
{
	public partial class PickerRenderer : ViewRenderer<Picker, global::Android.Widget.EditText>
	{
		public PickerRenderer (AContext context) : base (context)
		{
		}
	}

	public partial class SwitchRenderer : ViewRenderer<Switch, global::AndroidX.AppCompat.Widget.SwitchCompat>
	{
		public SwitchRenderer (AContext context) : base (context)
		{
		}
	}

	public partial class NavigationPageRenderer : VisualElementRenderer<NavigationPage>
	{
		public NavigationPageRenderer (AContext context) : base (context)
		{
		}

		protected virtual void OnToolbarItemPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
		}
	}
}
