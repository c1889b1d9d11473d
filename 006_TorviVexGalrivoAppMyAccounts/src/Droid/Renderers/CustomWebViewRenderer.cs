/*
 * Shows documents in a CustomWebView through the pdfjs viewer page in the app's assets. Every
 * element change installs a CustomWebViewClient. A new element gets touch handling and, when its
 * Uri is set, loads the viewer with that Uri and the AuthToken as query parameters.
 */
using System.Net;
using Android.Content;
using Android.Views;
using Android.Webkit;
using TorviVex.Galrivo.App.MyAccounts.Controls;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Controls.Platform;
namespace TorviVex.Galrivo.App.MyAccounts.Droid.Renderers
{
    public class CustomWebViewRenderer : WebViewRenderer
    {
        public CustomWebViewRenderer(Context context) : base(context)
        {
            AutoPackage = false;
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Microsoft.Maui.Controls.WebView> e)
        {
            base.OnElementChanged(e);

            if (Control != null)
            {
                var webViewClient = new CustomWebViewClient();
                Control.SetWebViewClient(webViewClient);
            }

            if (e.NewElement != null)
            {

                Control.Touch += Control_Touch;

                //for pdf
                CustomWebView customWebView = Element as CustomWebView;
                if (!string.IsNullOrEmpty(customWebView.Uri))
                {
                    // Lets the viewer page, which is loaded from a file URL, make requests to
                    // other origins, such as the one serving Uri.
                    Control.Settings.AllowUniversalAccessFromFileURLs = true;
                    // Uri is URL-encoded so it stays a single file parameter; for example, an & in
                    // it becomes %26.
                    Control.LoadUrl($"file:///android_asset/pdfjs/web/viewer.html?file={WebUtility.UrlEncode(customWebView.Uri)}&authToken={customWebView.AuthToken}");
                }
            }

            if (e.OldElement != null)
            {
                Control.Touch -= Control_Touch;
            }
        }



        void Control_Touch(object sender, global::Android.Views.View.TouchEventArgs e)
        {
            // Down stops the parent from intercepting the gesture, so the web content can scroll.
            // Up gives interception back, and other actions keep the current setting.
            switch (e.Event.Action)
            {
                case MotionEventActions.Down:
                    Control.Parent.RequestDisallowInterceptTouchEvent(true);
                    break;
                case MotionEventActions.Up:
                    Control.Parent.RequestDisallowInterceptTouchEvent(false);
                    break;
            }
            // The event is then passed to the WebView's own OnTouchEvent so that the view still
            // receives the touch.
            Control.OnTouchEvent(e.Event);
        }
    }
}
