/*
 * Builds the second security-assurance page. It gives a translated title bar, the page's
 * navigation, the eligibility, the plan codes and the link label to a VMStep2 that becomes the
 * binding context. It then points the web view at the configured repository path joined to a
 * translated document path.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.SecurityAssurance;

namespace TorviVex.Galrivo.App.MyAccounts.Views.SecurityAssurance;
public partial class Step2
{
    private VMStep2 vmStep2;

    #region void
    public Step2(Model.Customers.Eligibility.Eligibility eligibility, string debitFrequencyCode, string formulaCode, string guaranteeStartDate)
    {
        // Must run first so that LabelWithLink and webview exist before they are handed to the
        // view model and set later.
        InitializeComponent();

        // Shows a back button and no close button. The title text is looked up under the
        // "SecurityAssuranceStep2" section.
        PageViewModel.TitleBarDTO vmTitleBar = new()
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Translations.ITranslationService>().GetTranslation("SecurityAssuranceStep2", "SecurityAssuranceStep2_Title")
        };

        vmStep2 = new VMStep2(Navigation, this, eligibility, debitFrequencyCode, formulaCode, guaranteeStartDate, LabelWithLink, vmTitleBar);
        BindingContext = vmStep2;

        // Runs off the UI thread, so the page appears before the document path is resolved; the
        // web view is set on the UI thread once the lookup completes.
        Task.Run(async () =>
        {
            string doc = await App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Translations.ITranslationService>().GetTranslationAsync("SecurityAssuranceStep2", "SecurityAssuranceStep2_URI_WebViewDoc");
            MainThread.BeginInvokeOnMainThread(() =>
            {
                // Android sets the Uri property and other platforms set Source. Both get the plain
                // string join with no separator added, so the slash must come from the repository
                // path or the document value.
                if (DevicePlatform.Android == Microsoft.Maui.Devices.DeviceInfo.Platform)
                {
                    webview.Uri = App.CurrentApp.Handler.MauiContext.Services.GetService<Model.Common.IConfigurationService>().Configuration.APIs.RepositoryPath + doc;
                }
                else
                {
                    webview.Source = App.CurrentApp.Handler.MauiContext.Services.GetService<Model.Common.IConfigurationService>().Configuration.APIs.RepositoryPath + doc; ;
                }
            });
        });
    }
    #endregion
}
