// Stand-in for AndroidX.AppCompat (binding package Xamarin.AndroidX.AppCompat): AppCompatActivity,
// the toolbar, SwitchCompat, the drawer toggle and its arrow drawable, as the app names them.
using Android.Content;
using Android.Views;

namespace AndroidX.AppCompat.Widget
{
	public class Toolbar : ViewGroup
	{
		public Toolbar (Context context) : base (context)
		{
		}
	}

	public class SwitchCompat : View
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
