/*
 * Shows a step of a money request for a revolving account: loads the XAML layout, builds a title
 * bar with back and close buttons and a translated title, then binds the page to a view model.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.VNF;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.VNF;

public partial class Step2 : ContentPage
{
    public Step2(RevolvingAccount account, double requestedAmount, int duration)
    {
        InitializeComponent();
        // The title text comes from the translation service, looked up in the app's MAUI service
        // container.
        var titleBar = new TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = true,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("INeedMoneyVNFStep2", "INeedMoneyVNFStep2_Label_Title"),

        };
        // The page and its Navigation are passed in so the view model can move between pages.
        BindingContext = new VMStep2(this.Navigation, this, account, requestedAmount, duration, titleBar);
    }
}
