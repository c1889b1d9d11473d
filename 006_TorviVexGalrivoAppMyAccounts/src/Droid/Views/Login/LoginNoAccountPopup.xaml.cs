/*
 * Shows a popup with a title and HTML content, and opens http or https links from its web view in
 * the external browser instead of navigating in place. A bound tap command closes the popup
 * through the Mopups stack.
 */
using TorviVex.Galrivo.App.MyAccounts.Extensions;
using Mopups.Pages;
using Mopups.Services;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Views.Login;

public partial class LoginNoAccountPopup : PopupPage
{
    public ICommand TapCommand => new Command(async () => await InfoPopup_Close());

    public LoginNoAccountPopup(string title, string source)
	{
        InitializeComponent();

        // Set the title
        InfoModalTitle.Text = title;

        htmlwvsource.Html = source;

        // Binding to the page itself lets the XAML bind to TapCommand.
        BindingContext = this;

        webview.Navigating += async (s, e) => await InfoPopup_NavigatingAsync(s, e);
    }

    async Task InfoPopup_NavigatingAsync(object sender, WebNavigatingEventArgs e)
    {
        var url = e.Source.GetValue(UrlWebViewSource.UrlProperty).ToString();

        // Any URL starting with "http", including "https", is cancelled and opened externally;
        // other schemes navigate normally.
        if (url.StartsWith("http"))
        {
            e.Cancel = true;
            // openbrowser
            await Launcher.OpenAsync(new Uri(url, UriKind.Absolute));
        }
    }

    protected override Task OnDisappearingAnimationBeginAsync()
    {
        return Content.FadeTo(1);
    }

    async Task InfoPopup_Close()
    {
        // Removing only when the page is still on the stack skips repeated close taps.
        if (MopupService.Instance.PopupStack.Contains(this))
        {
            await MopupService.Instance.RemovePageAsync(this);
        }
    }
}
