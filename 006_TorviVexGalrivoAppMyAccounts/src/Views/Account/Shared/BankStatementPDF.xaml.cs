/*
 * Shows a PDF in a web view: the page binds to the title bar model, while a background task
 * fetches a JWT token and then passes the token and PDF to the view.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.Shared;


public partial class BankStatementPDF : ContentPage
{
    public BankStatementPDF(string pdf, ViewModels.Shared.TitleBar.VMTitleBar titleBar)
    {
        InitializeComponent();

        _ = Task.Run(async () =>
        {
            var jWTToken = await Web.Helpers.HttpOperations.GetJwtTokenAsync();
            // The token arrives on a thread-pool thread, so the view is updated on the main
            // thread.
            MainThread.BeginInvokeOnMainThread(() =>
            {
            webview.AuthToken = jWTToken.AuthToken;

            // Android gets the PDF through Uri; other platforms get it through Source.
            if (DevicePlatform.Android == DeviceInfo.Platform)
            {
                webview.Uri = pdf;
            }
            else 
            {
                webview.Source = pdf;
            }
            });
        });
        BindingContext = titleBar;
    }
}
