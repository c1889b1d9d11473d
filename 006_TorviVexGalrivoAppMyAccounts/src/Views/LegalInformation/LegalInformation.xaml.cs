/*
 * Sets up the legal information page by building a title bar from the session and translation
 * services and binding a view model to it. On iOS it also edits the embedded HTML before the page
 * is shown.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.LegalInformation;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Devices;
namespace TorviVex.Galrivo.App.MyAccounts.Views.LegalInformation;

public partial class LegalInformation : ContentPage
{
    #region Constructor

    public LegalInformation()
    {
        InitializeComponent();
        // The back button appears only when no user is signed in, and the close button is always
        // hidden.
        PageViewModel.TitleBarDTO titleBar = new()
        {
            HasBackButton = ((App)App.CurrentApp).Handler.MauiContext.Services.GetService<ISessionService>().CurrentUser == null,
            HasCloseButton = false,
            PageTranslation = ((App)App.CurrentApp).Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("LegalInformation", "LegalInformation_Title")
        };
        // The view model receives this page's Navigation, the page itself and the title bar, so
        // titleBar must be built first.
        BindingContext = new ViewModels.LegalInformation.LegalInformation.VMLegalInformation(Navigation, this, titleBar);
        // The null checks skip pages whose web view has no source, and the cast below expects an
        // HTML source rather than a URL.
        if (DeviceInfo.Platform == DevicePlatform.iOS && LegalInfoWebView != null && LegalInfoWebView.Source != null)
        {
            HtmlWebViewSource sourceHtml = ((HtmlWebViewSource)LegalInfoWebView.Source);
            // Inserting the viewport meta tag at index 0 makes iOS lay the page out at device
            // width and stops zooming past scale 1.
            sourceHtml.Html = sourceHtml.Html.Insert(0, "<meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1' />");
            LegalInfoWebView.Source = sourceHtml;
        }

        Appearing += (sender, e) =>
        {
        };
        LegalInfoWebView.Navigating += (sender, e) =>
        {
            if (e.Source.GetValue(UrlWebViewSource.UrlProperty).ToString().StartsWith("tel:"))
            {
                return;
            }
            return;
        };
    }
    #endregion
}
