// Stand-in for AndroidX.AppCompat.Graphics.Drawable.DrawerArrowDrawable (binding package
// Xamarin.AndroidX.AppCompat): the drawer's arrow icon.
using Android.Content;
using Android.Views;

namespace AndroidX.AppCompat.Graphics.Drawable
{
	public partial class DrawerArrowDrawable : Android.Graphics.Drawables.Drawable
	{
	}
}
