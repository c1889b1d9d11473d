/*
 * Builds a page that binds a view model to the given card identifiers, sets a blurred background
 * on tablets, and stops web view navigation to any URL containing "infoPopup", opening a native
 * popup instead.
 */
using Microsoft.Extensions.DependencyInjection;
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.LyfPay;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.LyfPay
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Step1
    {
        public Step1(List<string> cardGuids)
        {
            InitializeComponent();
            BindingContext = new VMStep1(Navigation, this, cardGuids);

            if (Device.Idiom == TargetIdiom.Tablet)
            {
                BackgroundImageSource = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Settings.BlurredBackgroundImageSource;
            }
            // The async lambda hands control back to the web view at its first await, so only work
            // done before that await can affect the navigation.
            webview.Navigating += async (s,e)
                => await InfoPopup_NavigatingAsync(s,e);
        }

        private async System.Threading.Tasks.Task InfoPopup_NavigatingAsync(object sender, WebNavigatingEventArgs e)
        {
            if (e.Source.GetValue(Microsoft.Maui.Controls.UrlWebViewSource.UrlProperty).ToString().Contains("infoPopup"))
            {
                // Cancel is set before the await because a value set after it would come too late
                // to stop this navigation.
                e.Cancel = true;
                await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().LyfPayInfoPopup(Navigation);
            }
        }
    }
}
