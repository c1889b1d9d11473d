/*
 * Hosts a web view page whose view model receives either a direct source string or a website-URL
 * request, plus title bar settings. When asked to, it watches the view's navigations and turns a
 * redirect to a login URL into an IsTokenExpired event.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Shared;

public partial class WebViewPage : ContentPage
{
    public event EventHandler IsTokenExpired;

    public WebViewPage(string source, string title = "", bool logoutIfTokenExpires = false,
        bool hasBackButton = true, bool hasCloseButton = false)
    {
        // The close callback pops this page off the navigation stack.
        PageViewModel.TitleBarDTO titlebarDTO = new PageViewModel.TitleBarDTO() { HasBackButton = hasBackButton, HasCloseButton = hasCloseButton, PageTranslation = title, CloseButtonCallback = async () => await Navigation.PopAsync() };
        InitializeComponent();

        if (logoutIfTokenExpires)
            browser.Navigating += Browser_Navigating;

        BindingContext = new VMWebViewPage(Navigation, this, titlebarDTO, source, logoutIfTokenExpires);
    }

    /// <summary>
    /// This overload never intercepts login redirects and sets no close callback.
    /// </summary>
    public WebViewPage(Model.Web.Customers.GetWebsiteUrlRequest request, string title)
    {
        PageViewModel.TitleBarDTO titlebarDTO = new PageViewModel.TitleBarDTO() { HasBackButton = true, HasCloseButton = false, PageTranslation = title };
        InitializeComponent();
        BindingContext = new VMWebViewPage(Navigation, this, titlebarDTO, request);
    }

    private void Browser_Navigating(object sender, WebNavigatingEventArgs e)
    {
        // Any URL containing "/login" counts as an expired session. Cancelling it keeps the login
        // page from loading inside the view.
        if (e.Url.Contains("/login"))
        {
            IsTokenExpired(this, null);
            e.Cancel = true;
        }
    }
}
