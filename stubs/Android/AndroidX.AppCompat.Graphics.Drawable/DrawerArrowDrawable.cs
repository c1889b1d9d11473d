// Stand-in for AndroidX.AppCompat (binding package Xamarin.AndroidX.AppCompat): AppCompatActivity,
// the toolbar, SwitchCompat, the drawer toggle and its arrow drawable, as the app names them.
using Android.Content;
using Android.Views;

namespace AndroidX.AppCompat.Graphics.Drawable
{
	public class DrawerArrowDrawable : Android.Graphics.Drawables.Drawable
	{
	}
}
