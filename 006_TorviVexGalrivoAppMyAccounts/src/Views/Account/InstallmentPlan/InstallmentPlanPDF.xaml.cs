using TorviVex.Galrivo.App.MyAccounts.Controls;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.InstallmentPlan;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TitleBar;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.InstallmentPlan;

public partial class InstallmentPlanPDF : ContentPage
{
    public InstallmentPlanPDF(string pdf, VMTitleBar titleBar)
    {
        InitializeComponent();

        // The token fetch runs on a background task that nobody awaits, with the web view setup
        // dispatched from it to the main thread, so the
        // page can appear before the document loads, and any failure there is never observed.
        _=Task.Run(async () =>
        {
            var token = await HttpOperations.GetJwtTokenAsync();

            await MainThread.InvokeOnMainThreadAsync(() =>
            {
                webview.AuthToken = token.AuthToken;

                // Android loads the document through Uri and other platforms through Source.
                if (DeviceInfo.Platform == DevicePlatform.Android)
                    webview.Uri = pdf;
                else
                    webview.Source = pdf;
            });
        });

        BindingContext = new VMInstallmentPlan(Navigation, this, pdf, titleBar);

    }
}
