using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Web.Customers;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared
{
    /// <summary>
    /// Backs the in-app browser page: the address it shows, given directly or asked of the bank
    /// for a product (GetWebsiteUrl).
    /// </summary>
    public class VMWebViewPage : PageViewModel
    {
        private readonly GetWebsiteUrlRequest mRequest;
        private string mSource;

        public VMWebViewPage(INavigation navigation, Page page, TitleBarDTO titleBarInfo, string source, bool logoutIfTokenExpires)
            : base(navigation, page, titleBarInfo)
        {
            Source = source;
            // The page cancels the site's own sign-in page; the app's sign-in page opens instead.
            if (logoutIfTokenExpires && page is WebViewPage webViewPage)
                webViewPage.IsTokenExpired += async (sender, e) => await Navigation.PushAsync(new Views.Login.Login());
        }

        public VMWebViewPage(INavigation navigation, Page page, TitleBarDTO titleBarInfo, GetWebsiteUrlRequest request)
            : base(navigation, page, titleBarInfo)
        {
            mRequest = request;
            Page.Appearing += async (sender, e) => await LoadUrlAsync();
        }

        public string Source
        {
            get => mSource;
            set => SetProperty(ref mSource, value);
        }

        private async Task LoadUrlAsync()
        {
            if (!string.IsNullOrEmpty(Source))
                return;
            await ShowLoaderAsync();
            var response = await GetService<ICustomersService>().GetWebsiteUrlAsync(mRequest);
            await HideLoaderAsync();
            // False only for a successful response; otherwise the error is already shown.
            if (!await response.ProcessUnsuccessfulResponseAsync(Navigation))
                Source = response.Url;
        }
    }
}
