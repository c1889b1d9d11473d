/*
 * Web view that can take over two kinds of navigation before a page loads. Links starting with
 * "tel:" are cancelled and handed to the system launcher, on iOS only when the registered
 * IPhoneCallsSupport service reports the device can place calls. Http links ending in ".pdf" are
 * cancelled and opened on a pushed WebViewPage holding a nested CustomWebView, but only when
 * isStacklayoutWebView is true. The Uri property turns relative paths into absolute ones with the
 * configured repository path.
 */
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;

namespace TorviVex.Galrivo.App.MyAccounts.Controls
{
    public class CustomWebView : WebView
    {
        public CustomWebView(bool toNavigate, bool isStacklayoutWebView = true)
        {
            if (toNavigate)
            {
                this.Navigating += async (sender, e) => await OnNavigatingAsync(sender, e, isStacklayoutWebView);
            }
        }

        /// <summary>
        /// Keeps tel: handling but turns the PDF redirect off.
        /// </summary>
        public CustomWebView()
        : this(true, false)
        {
            
        }

        private async Task OnNavigatingAsync(object sender, WebNavigatingEventArgs e, bool isStacklayoutWebView)
        {
            var url = e.Source.GetValue(UrlWebViewSource.UrlProperty).ToString() ?? string.Empty;
            // Prefix and suffix checks are case-sensitive, so a link ending in ".PDF" loads in
            // place.
            if (url.StartsWith("tel:"))
            {
                bool isToCall = true;
                if (DeviceInfo.Platform == DevicePlatform.iOS)
                {
                    var iphoneCallSupport = App.CurrentApp.Handler.MauiContext.Services.GetService<IPhoneCallsSupport>();
                    isToCall = iphoneCallSupport.CanDevicePlacePhoneCall();
                }

                // When a call cannot be placed, the navigation is left uncancelled and continues
                // inside the web view.
                if (isToCall)
                {
                    e.Cancel = true;
                    await Launcher.OpenAsync(new Uri(url));
                }

            }
            else if (url.StartsWith("http")
            && url.EndsWith(".pdf")
            && isStacklayoutWebView)
            {
                e.Cancel = true;
                // The nested view is built with toNavigate false, so it handles no navigation
                // itself and a PDF link inside it is not redirected again.
                WebViewPage svoPage = new WebViewPage("", "", false, true, false)
                {
                    Content = new StackLayout()
                    {
                        Children = {
                            new CustomWebView(toNavigate:false){
                                Uri = url,
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                VerticalOptions = LayoutOptions.FillAndExpand
                            }
                        },
                    }
                };
                await this.Navigation.PushAsync(svoPage);
            }
        }

        public static readonly BindableProperty UriProperty = BindableProperty.Create(nameof(Uri), typeof(string), typeof(CustomWebView), null,
        BindingMode.TwoWay);

        public static readonly BindableProperty AuthTokenProperty = BindableProperty.Create(nameof(AuthToken), typeof(string), typeof(CustomWebView), null,
        BindingMode.TwoWay);


        public string Uri
        {
            get => (string)GetValue(UriProperty);
            set
            {
                // Values that are not absolute URIs, such as "docs/a.pdf", get RepositoryPath
                // prepended as is, with no separator added; bindings set UriProperty directly and
                // skip this step.
                if(!System.Uri.IsWellFormedUriString(value, UriKind.Absolute))
                {
                    IConfigurationService configService = App.CurrentApp.Handler.MauiContext.Services.GetService<IConfigurationService>();
                    value = configService.Configuration.APIs.RepositoryPath + value;
                }
                SetValue(UriProperty, value);
            }
        }
        public string AuthToken
        {
            get => (string)GetValue(AuthTokenProperty);
            set => SetValue(AuthTokenProperty, value);
        }
    }
}
