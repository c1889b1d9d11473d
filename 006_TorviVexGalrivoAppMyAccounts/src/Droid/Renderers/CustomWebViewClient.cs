using Android.Webkit;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Renderers
{
    /// <summary>
    /// The client of the app's WebViews. With a client set, Android loads the pages a WebView
    /// navigates to inside that WebView instead of handing them to the browser.
    /// </summary>
    public class CustomWebViewClient : WebViewClient
    {
    }
}
