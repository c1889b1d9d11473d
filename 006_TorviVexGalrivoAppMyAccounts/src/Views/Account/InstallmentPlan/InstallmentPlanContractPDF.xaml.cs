/*
 * Shows a contract PDF page. The constructor loads the URL into the web view, using a
 * platform-dependent property, and passes that URL and a translated title bar to the view model.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.InstallmentPlan;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Controls;
using Microsoft.Maui.Devices;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.InstallmentPlan;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using Microsoft.Extensions.DependencyInjection;

public partial class InstallmentPlanContractPDF : ContentPage
{
    public InstallmentPlanContractPDF(string pdfUrl)
    {
        InitializeComponent();

        // Only a back button is shown. GetService returns null if no translation service is
        // registered, and the chained call would then throw.
        var titleBarDTO = new PageViewModel.TitleBarDTO()
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("RepaymentDetailContract", "RepaymentDetailContract_Title"),
        };

        // iOS compatibility issue to call directly HTML url with WebView !
        if (DevicePlatform.Android == DeviceInfo.Platform)
        {
            webview.Uri = pdfUrl;
        }
        else
        {
            webview.Source = pdfUrl;
        }

        // The binding context is assigned last, once the web view already has the URL.
        BindingContext = new VMInstallmentPlanContractPDF(this.Navigation, this, pdfUrl, titleBarDTO);
    }
} 
