// Stand-in for the compatibility renderers of Microsoft.Maui.Controls.Compatibility on Android
// (NuGet, not served here): the renderer bases the app's renderers derive from, with the members
// they override and call. A renderer wraps an Android view that does not exist here; the hosting
// stand-in registers none, so nothing creates them.
using System.ComponentModel;
using Microsoft.Maui.Controls.Platform;
using AContext = global::Android.Content.Context;
using AView = global::Android.Views.View;
using AViewGroup = global::Android.Views.ViewGroup;

namespace Microsoft.Maui.Controls.Compatibility.Platform.Android
{
	public partial interface IVisualElementRenderer
	{
		VisualElement Element { get; }
	}

	public abstract partial class VisualElementRenderer<TElement> : AViewGroup, IVisualElementRenderer where TElement : Element
	{
		protected VisualElementRenderer (AContext context) : base (context)
		{
		}

		/// <summary>
		/// Element is never assigned in this stub, so it stays null, unlike MAUI, where setting a
		/// renderer's element fills it in.
		/// </summary>
		public TElement Element { get; private set; }

		VisualElement IVisualElementRenderer.Element => Element as VisualElement;

		protected bool AutoPackage { get; set; } = true;

		protected virtual void OnElementChanged (ElementChangedEventArgs<TElement> e)
		{
		}

		protected virtual void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
		}
	}

	public abstract partial class ViewRenderer<TView, TPlatformView> : VisualElementRenderer<TView> where TView : View where TPlatformView : AView
	{
		protected ViewRenderer (AContext context) : base (context)
		{
		}

		/// <summary>
		/// Control is never assigned in this stub, so it stays null, unlike MAUI, where
		/// SetNativeControl sets it to the wrapped Android view.
		/// </summary>
		public TPlatformView Control { get; private set; }

		protected virtual TPlatformView CreateNativeControl () => default;
	}

	public partial class LabelRenderer : ViewRenderer<Label, global::Android.Widget.TextView>
	{
		public LabelRenderer (AContext context) : base (context)
		{
		}
	}

	public partial class EntryRenderer : ViewRenderer<Entry, global::Android.Widget.EditText>
	{
		public EntryRenderer (AContext context) : base (context)
		{
		}
	}

	public partial class DatePickerRenderer : ViewRenderer<DatePicker, global::Android.Widget.EditText>
	{
		public DatePickerRenderer (AContext context) : base (context)
		{
		}
	}

	public partial class ListViewRenderer : ViewRenderer<ListView, global::Android.Widget.ListView>
	{
		public ListViewRenderer (AContext context) : base (context)
		{
		}
	}

	public partial class SliderRenderer : ViewRenderer<Slider, global::Android.Widget.SeekBar>
	{
		public SliderRenderer (AContext context) : base (context)
		{
		}
	}

	public partial class WebViewRenderer : ViewRenderer<WebView, global::Android.Webkit.WebView>
	{
		public WebViewRenderer (AContext context) : base (context)
		{
		}
	}

	public static partial class Platform
	{
		/// <summary>The renderer drawing the element; none draws here.</summary>
		public static IVisualElementRenderer GetRenderer (VisualElement bindable) => null;
	}

	public static partial class ColorExtensions
	{
		public static global::Android.Graphics.Color ToAndroid (this Microsoft.Maui.Graphics.Color self)
		{
			self.ToRgba (out byte r, out byte g, out byte b, out byte a);
			return new global::Android.Graphics.Color (r, g, b, a);
		}
	}
}
