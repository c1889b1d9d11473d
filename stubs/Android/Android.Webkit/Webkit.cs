// Stand-in for Android.Webkit (Mono.Android.dll): WebView, its settings and WebViewClient. No page
// is loaded; settings are kept.
using Android.Content;
using Android.Views;

namespace Android.Webkit
{
	public partial class WebSettings : Java.Lang.Object
	{
		public bool JavaScriptEnabled { get; set; }

		public bool JavaScriptCanOpenWindowsAutomatically { get; set; }

		public bool AllowUniversalAccessFromFileURLs { get; set; }

		public bool SupportMultipleWindows { get; private set; }

		public void SetSupportMultipleWindows (bool support) => SupportMultipleWindows = support;
	}

	public partial class WebViewClient : Java.Lang.Object
	{
	}

	public partial class WebView : ViewGroup
	{
		public WebView (Context context) : base (context)
		{
		}

		public WebSettings Settings { get; } = new WebSettings ();

		public WebViewClient WebViewClient { get; private set; }

		public string Url { get; private set; }

		public void SetWebViewClient (WebViewClient client) => WebViewClient = client;

		/// <summary>
		/// Only stores url for Url to read back; Android's WebView also loads the page.
		/// </summary>
		public void LoadUrl (string url) => Url = url;
	}
}
