/*
 * Loads a payment web page in the WebView, passing the account token and domain in the query
 * string, and watches each navigation until the payment-confirmation address appears, then makes
 * the account home page the root page.
 */
using TorviVex.Galrivo.App.MyAccounts.Services;
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.LyfPay
{
    public partial class Step2 : ContentPage
    {
        /// <summary>
        /// Constructeur
        /// </summary>

        public Step2()
        {
            InitializeComponent();
            // Subscribed before Source is set, so the first load is also checked.
            webview.Navigating += OnNavigating;

            webview.Source = ApplicationSetting.LyfPayCreditoUrl + "?TokenConcerto=" + (string) App.account.TokenConcerto + "&domain="+ ApplicationSetting.LyfPayDomain;
        }

        private void OnNavigating(object sender, WebNavigatingEventArgs e)
        {
            if (e.Url.Contains("lyfpay.fr/paiement-valide"))
            {
                INavigationService navigationService = DependencyService.Get<INavigationService>();
                navigationService.SetInitialPage<Views.Account.HomeAccountPage>();
                // Stops the WebView from loading the confirmation page itself.
                e.Cancel = true;
            }
        }
    }
}
