/*
 * Builds the page for a given revolving account and requested amount: it sets up a title bar with
 * back and close buttons and a translated title, then passes everything to its view model as the
 * binding context.
 */
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoneyV2.AA;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.General;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using Microsoft.Maui.Controls;
using System;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.AA
{ 
    public partial class Step2 : ContentPage
    {
        public Step2(RevolvingAccount account, double requestedAmount)
        {
            InitializeComponent();
            // The title text comes from the translation service, which is resolved through the
            // running app's handler, so the handler must already be attached when this page is
            // built.
            TitleBarDTO titleBar = new TitleBarDTO()
            {
                HasBackButton = true,
                HasCloseButton = true,
                PageTranslation = ((App.CurrentApp).Handler.MauiContext.Services.GetService<ITranslationService>()).GetTranslation("INeedMoneyAAStep2", "INeedMoneyAAStep2_Label_Title"),
                CloseButtonCallback = async () =>
                {
                    // Pressing close shows the dropout bottom sheet.
                    var dropout = new DropoutNeedMoneyBottomSheet(Navigation,false);
                    await dropout.ShowAsync(true);
                }
            };

            // The title bar is not set on the page here; it is handed to the view model along with
            // the page and its navigation.
            BindingContext = new VMStep2(Navigation, this, account, requestedAmount, titleBar);
        }
    }
}
