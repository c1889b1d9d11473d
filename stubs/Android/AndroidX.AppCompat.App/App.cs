// Stand-in for AndroidX.AppCompat (binding package Xamarin.AndroidX.AppCompat): AppCompatActivity,
// the toolbar, SwitchCompat, the drawer toggle and its arrow drawable, as the app names them.
using Android.Content;
using Android.Views;

namespace AndroidX.AppCompat.App
{
	public class AppCompatActivity : Android.App.Activity
	{
	}

	public class ActionBarDrawerToggle : Java.Lang.Object
	{
		public bool DrawerIndicatorEnabled { get; set; }
	}
}
