/*
 * Sets up a page for the selected card: it builds a title bar with a back button and a translated
 * title, binds a VMStep1 view model, and watches the disclaimer web view's navigation to send one
 * kind of link to the phone-number change page instead.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ThreeDSecure.Unblock;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.ThreeDSecure.Unblock
{
    public partial class Step1 : Microsoft.Maui.Controls.ContentPage
    {
        /// <summary>
        /// Kept so the navigation handler can pass the same card on to the next page.
        /// </summary>
        Card mCard;

        public Step1(Card selectedCard)
        {
            mCard = selectedCard;
            this.InitializeComponent();

            var titleBarDTO = new PageViewModel.TitleBarDTO
            {
                HasBackButton = true,
                HasCloseButton = false,
                PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("ThreeDSecureUnblockStep1", "ThreeDSecureUnblockStep1_Title")
            };

            this.BindingContext = new VMStep1(this.Navigation, this, selectedCard, titleBarDTO);

            webviewDisclaimer2.Navigating += async (s, e) => await ChangePhoneNumber_NavigatingAsync(s, e);
        }

        private async System.Threading.Tasks.Task ChangePhoneNumber_NavigatingAsync(object sender, Microsoft.Maui.Controls.WebNavigatingEventArgs e)
        {
            // Any URL containing "changeNumber" is cancelled in the web view and pushes
            // ChangePhoneNumber.Step1 onto the navigation stack; other links load normally.
            if (e.Source.GetValue(Microsoft.Maui.Controls.UrlWebViewSource.UrlProperty).ToString().Contains("changeNumber"))
            {
                e.Cancel = true;
                await this.Navigation.PushAsync(new ChangePhoneNumber.Step1(this.mCard));
            }
        }
    }
}
