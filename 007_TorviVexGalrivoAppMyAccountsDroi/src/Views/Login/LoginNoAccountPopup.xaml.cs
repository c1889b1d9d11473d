/*
 * Shows a popup with a given title and HTML content, hands any http or https link tapped in the
 * web view to the device instead of loading it in place, and takes itself off the popup stack when
 * closed.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Animations;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Views.Login
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginNoAccountPopup
    {
        public LoginNoAccountPopup(string title, string source)
        {
            InitializeComponent();

            InfoModalTitle.Text = title;
            htmlwvsource.Html = source;

            // The lambda awaits the async handler so the event's void signature can be met.
            webview.Navigating += async (s, e) => await InfoPopup_NavigatingAsync(s, e);
        }

        private async Task InfoPopup_NavigatingAsync(object sender, WebNavigatingEventArgs e)
        {
            // Reads the target URL from the event's Source through the UrlWebViewSource.Url
            // property.
            var source = ((WebNavigationEventArgs)e).Source.GetValue((UrlWebViewSource.UrlProperty)).ToString();

            // The "http" prefix matches both http and https; other schemes keep navigating inside
            // the view.
            if (source.StartsWith("http"))
            {
                // Cancelling stops the web view from loading the page itself before Device.OpenUri
                // takes it.
                e.Cancel = true;

                Device.OpenUri(new System.Uri(source, UriKind.Absolute));
            }
        }

        protected override Task OnDisappearingAnimationBeginAsync()
        {
            return Content.FadeTo(1, 250);
        }

        private async void InfoPopup_Close(object sender, EventArgs e)
        {
            // Removing only when present avoids acting on a popup already closed, such as after a
            // second tap.
            if (PopupNavigation.Instance.PopupStack.Contains(this))
            {
                await PopupNavigation.Instance.RemovePageAsync(this);
            }
        }
    }
}
