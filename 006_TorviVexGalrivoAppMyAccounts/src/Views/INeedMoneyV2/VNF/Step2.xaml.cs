/*
 * Builds the second page of a money-request flow by giving a title bar and the account, amount and
 * duration to a VMStep2 that becomes the page's binding context.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoneyV2.VNF;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.General;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.VNF;

public partial class Step2 : ContentPage
{
    public Step2(RevolvingAccount account, double requestedAmount, int duration)
    {
        InitializeComponent();

        // The title text comes from the app-wide service container. A missing MAUI context or
        // translation service throws here.
        TitleBarDTO titleBar = new TitleBarDTO()
        {
            HasBackButton = true,
            HasCloseButton = true,
            PageTranslation = App.CurrentApp.Handler.MauiContext!.Services.GetService<ITranslationService>()!.GetTranslation("INeedMoneyVNFStep2", "INeedMoneyVNFStep2_Label_Title"),
            CloseButtonCallback = async () =>
            {
                // Close does not leave the page directly; it shows a dropout bottom sheet over
                // this page's navigation.
                var bottomSheet = new DropoutNeedMoneyBottomSheet(Navigation, false);
                await bottomSheet.ShowAsync(true);
            }
        };

        BindingContext = new VMStep2(Navigation, this, account, requestedAmount, duration, titleBar);
    }
}
