/*
 * Builds the FAQ home page: it fetches a translated title, hands the view model a title bar with a
 * close button and no back button, and binds the page to that view model. The web view's
 * navigations are watched so that phone links leave the page.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.Views.FAQ
{
    /// <summary>
    /// Page d'accueil de la FAQ.
    /// </summary>
    public partial class Accueil
    {
        private ViewModels.FAQ.VMAccueil mVMAccueil;

        /// <summary>
        /// Initializes a new instance of the <see cref="Accueil"/> class.
        /// </summary>
        public Accueil()
        {
            InitializeComponent();

            // The close callback pops this page off its navigation stack.
            ViewModels.Common.PageViewModel.TitleBarDTO dto = new()
            {
                HasBackButton = false,
                HasCloseButton = true,
                PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Translations.ITranslationService>().GetTranslation("FAQAccueil", "FAQAccueil_Title"),
                CloseButtonCallback = async () =>
                {
                    await this.Navigation.PopAsync();
                },
            };

            mVMAccueil = new ViewModels.FAQ.VMAccueil(Navigation, this, dto);

            BindingContext = mVMAccueil;

            // redirect phone to dialer
            webview.Navigating += async (s, e) => await FaqWebView_NavigatingAsync(s, e);

        }

        private async Task FaqWebView_NavigatingAsync(object sender, WebNavigatingEventArgs e)
        {
            var source = e.Source.GetValue(UrlWebViewSource.UrlProperty).ToString();

            // Only sources starting with "tel" are intercepted. Cancelling stops the web view from
            // loading them itself, and the system launcher opens them instead. Other links
            // navigate normally.
            if (source.StartsWith("tel"))
            {
                e.Cancel = true;
                await Microsoft.Maui.ApplicationModel.Launcher.OpenAsync(new Uri(source, UriKind.Absolute));
            }
        }
    }
}
