/*
 * Shows a popup with a title and HTML content in a web view, and sends any http or https link out
 * to the device's launcher instead of loading it inside the popup. The close handler removes the
 * popup from the popup stack only when it is still on it.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Mopups.Pages;
using Mopups.Services;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Views.Account.AccountDetail
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContractJackpotInfoPopup : PopupPage
    {
        public ContractJackpotInfoPopup(string title, string source)
        {
            InitializeComponent();

            InfoModalTitle.Text = title;
            htmlwvsource.Html = source;
            webview.Navigating += async (s, e) => await InfoPopup_NavigatingAsync(s, e);
        }

        private async Task InfoPopup_NavigatingAsync(object sender, WebNavigatingEventArgs e)
        {
            var uri = e.Source.GetValue(UrlWebViewSource.UrlProperty).ToString();

            // The "http" prefix also matches https. Other schemes are left to the web view.
            if (uri.StartsWith("http"))
            {
                // Cancelling keeps the web view on the supplied HTML.
                e.Cancel = true;
                await Launcher.OpenAsync(new Uri(uri, UriKind.Absolute));
            }
        }

        protected override Task OnDisappearingAnimationBeginAsync()
        {
            return Content.FadeTo(1, 250);
        }

        private async void InfoPopup_Close(object sender, EventArgs e)
        {
            // Guards against removing a popup that was already removed.
            if (MopupService.Instance.PopupStack.Contains(this))
            {
                await MopupService.Instance.RemovePageAsync(this);
            }
        }
    }
}
