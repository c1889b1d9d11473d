using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Home.Consent;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Home.Consent;

/// <summary>
/// Decription: <c>Page</c> du formulaire de consentement.
/// </summary>
public partial class ConsentForm : ContentPage
{
    /// <summary>
    /// Constructeur du <c>ConsentForm</c> de la page.
    /// </summary>
    /// <param name="isApplicationDisabled">Le flag qui détermine si l'application est désactivé (False = non, True = oui).</param>
    /// <param name="isTranslationsSuccessful">Le flag qui détermine si la mise à jour des traductions était sucessful (False = non, True = oui).</param>
    /// <param name="AppLinksTargetType">Le type de la page de destination d'AppLinks</param>
    public ConsentForm(bool isApplicationDisabled, bool isTranslationsSuccessful, Type AppLinksTargetType)
    {
        InitializeComponent();

        var param_TitleBar = new PageViewModel.TitleBarDTO()
        {
            HasBackButton = false,
            HasCloseButton = false,
            PageTranslation = Title
        };

        // BindingContext pour la page.
        BindingContext = new VMConsentForm(Navigation, this, isApplicationDisabled, isTranslationsSuccessful, AppLinksTargetType, param_TitleBar);

        WebViewContent.HorizontalOptions = LayoutOptions.Start;
        WebViewContent.HorizontalOptions = LayoutOptions.Fill;

        this.WebViewContent.Navigating += this.WebViewContent_Navigating;
    }

    /// <summary>
    /// <c>Méthode</c> qui ouvre le navigateur périphérique lorsqu'on clique sur un lien web.
    /// </summary>
    /// <param name="sender">La décalaration de l'envoie.</param>
    /// <param name="e">Arguments de l'événement.</param>
    private void WebViewContent_Navigating(object? sender, WebNavigatingEventArgs e)
    {
        // Only URLs starting with "http" (which also covers "https") are sent to the device
        // browser; any other scheme, including the initial load of the bound HTML, passes through
        // to the WebView.
        if (e.Url.StartsWith("http"))
        {
            try
            {
                // Not awaited, so the catch only sees exceptions thrown before the returned task,
                // such as a malformed URI.
                Launcher.OpenAsync(new Uri(e.Url));
            }
            catch (Exception)
            {
            }
            // Cancelling keeps the WebView on the consent text; it runs even when opening the
            // browser throws, so a failed launch leaves the page unchanged.
            e.Cancel = true;
        }
    }
}
