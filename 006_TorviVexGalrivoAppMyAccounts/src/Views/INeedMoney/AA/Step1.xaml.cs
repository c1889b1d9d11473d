/*
 * Sets up a page for a given revolving account and requested amount: after loading its XAML it
 * sizes an image and a message per platform, builds a title bar with back and close buttons and a
 * translated title, then binds a view model built from navigation, page, account, amount and title
 * bar.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Mopups.Pages;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using Microsoft.Maui.Controls.Xaml.Internals;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.AA {
    [global::Microsoft.Maui.Controls.Xaml.XamlCompilationAttribute(global::Microsoft.Maui.Controls.Xaml.XamlCompilationOptions.Compile)]
    public partial class Step1 : ContentPage {

        public Step1(RevolvingAccount account, double requestedAmount) {
            // Must run first, since it creates the named elements imgSearch and welcomeMessage
            // that the next lines resize.
            InitializeComponent();

            // Android gets a 17x17 image; every other platform gets 25x25 plus a fixed welcome
            // message height of 50.
            if (Microsoft.Maui.Devices.DeviceInfo.Platform == Microsoft.Maui.Devices.DevicePlatform.Android) {
                imgSearch.WidthRequest = 17;
                imgSearch.HeightRequest = 17;
            } else {
                imgSearch.WidthRequest = 25;
                imgSearch.HeightRequest = 25;
                welcomeMessage.HeightRequest = 50;
            }
            // The title text comes from the translation service, resolved from the app's service
            // provider each time the page is constructed.
            ViewModels.Common.PageViewModel.TitleBarDTO titleBarDTO = new ViewModels.Common.PageViewModel.TitleBarDTO() {
                HasBackButton = true,
                HasCloseButton = true,
                PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<TorviVex.Galrivo.App.MyAccounts.Services.Translations.ITranslationService>().GetTranslation("INeedMoneyAAStep1", "INeedMoneyAAStep1_Label_Title") };
            this.BindingContext = new ViewModels.INeedMoney.AA.VMStep1(this.Navigation, this, account, requestedAmount, titleBarDTO);
        }
    }
}
