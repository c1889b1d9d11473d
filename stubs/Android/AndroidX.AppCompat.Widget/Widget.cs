// Stand-in for AndroidX.AppCompat.Widget (binding package Xamarin.AndroidX.AppCompat): the toolbar and
// SwitchCompat, as the app's renderers use them. Nothing is drawn.
using Android.Content;
using Android.Views;

namespace AndroidX.AppCompat.Widget
{
	public partial class Toolbar : ViewGroup
	{
		public Toolbar (Context context) : base (context)
		{
		}
	}

	public partial class SwitchCompat : View
	{
		public SwitchCompat (Context context) : base (context)
		{
		}

		public void SetTrackResource (int resId)
		{
		}

		public void SetThumbResource (int resId)
		{
		}
	}
}
