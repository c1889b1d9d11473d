/*
 * Sets up a page whose behaviour lives in a VMStep3 view model. The constructor loads the XAML
 * layout, builds a title bar with back and close buttons and a translated title, then passes that
 * title bar, the account, amount, duration and offer to the view model set as binding context.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoneyV2.VNF;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.General;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.VNF;

public partial class Step3 : ContentPage
{
    public Step3(RevolvingAccount account, double requestedAmount, int duration, Model.Accounts.AccountOffer accountOffer)
    {
        // Runs first so the XAML-declared elements exist before bindings are attached.
        InitializeComponent();

        var titleBar = new TitleBarDTO()
        {
            HasBackButton = true,
            HasCloseButton = true,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("INeedMoneyVNFStep3", "INeedMoneyVNFStep3_Label_Title"),
            CloseButtonCallback = async () =>
            {
                // Closing does not leave the page directly; it opens a bottom sheet that is given
                // this page's Navigation.
                var dropoutBottomSheet = new DropoutNeedMoneyBottomSheet(Navigation, false);
                await dropoutBottomSheet.ShowAsync(true);
            }
        };

        // The title bar is not applied here; it only reaches the screen through the view model.
        this.BindingContext = new VMStep3(Navigation, this, account, requestedAmount, duration, titleBar, accountOffer);
    }
}
