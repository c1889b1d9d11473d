/*
 * Code-behind for a page hosting a web view: it builds a title bar with a back button and
 * translated title, passes it to the view model, and then intercepts navigation so web addresses
 * open outside the app.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile;

public partial class ProfileRedirect : ContentPage
{
    public ProfileRedirect()
	{
            InitializeComponent();

            var titleBarDTO = new PageViewModel.TitleBarDTO()
            {
                HasBackButton = true,
                HasCloseButton = false,
                PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("ProfileRedirect", "ProfileRedirect_Title")
            };

        BindingContext = new VMProfileRedirect(Navigation, this, titleBarDTO);

         webview.Navigating += (s,e) =>//Redirect a l'exterieur des pages internes
            {
               Webview_NavigatingAsync(s, e);
            };
            }
        private void Webview_NavigatingAsync(object s, WebNavigatingEventArgs e)
        {
                string url = e.Source.GetValue(UrlWebViewSource.UrlProperty).ToString();
                // The prefix matches both http and https addresses, so those leave the web view,
                // while other schemes keep loading inside it.
                if (url.StartsWith("http"))
                {
                    // Cancelling stops the web view from loading the page itself before the system
                    // launcher opens it.
                    e.Cancel = true;
                    Launcher.OpenAsync(new Uri(url, UriKind.Absolute));
                }
        }
    }
