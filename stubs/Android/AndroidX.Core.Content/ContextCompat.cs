// Stand-in for AndroidX.Core.Content (binding package Xamarin.AndroidX.Core): ContextCompat and
// FileProvider as the app calls them. No permission is granted, no drawable or content URI exists here.
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics.Drawables;

namespace AndroidX.Core.Content
{
	public partial class ContextCompat : Java.Lang.Object
	{
		public static Permission CheckSelfPermission (Context context, string permission) => Permission.Denied;

		public static Drawable GetDrawable (Context context, int id) => null;
	}

	public partial class FileProvider : Java.Lang.Object
	{
		public static Android.Net.Uri GetUriForFile (Context context, string authority, Java.IO.File file) => null;
	}
}
