// Stand-in for AndroidX.AppCompat.App (binding package Xamarin.AndroidX.AppCompat): AppCompatActivity
// and the drawer toggle, as the app names them.
using Android.Content;
using Android.Views;

namespace AndroidX.AppCompat.App
{
	public partial class AppCompatActivity : AndroidX.Fragment.App.FragmentActivity
	{
	}

	public partial class ActionBarDrawerToggle : Java.Lang.Object
	{
		public bool DrawerIndicatorEnabled { get; set; }
	}
}
