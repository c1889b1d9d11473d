// Stand-in for Android.Webkit.CookieManager (Mono.Android.dll): the cookie store of the app's web
// views. No web view keeps cookies here, so there is nothing to remove.
namespace Android.Webkit
{
	public partial class CookieManager : Java.Lang.Object
	{
		public static CookieManager Instance { get; } = new CookieManager ();

		public void RemoveAllCookie ()
		{
		}
	}
}
