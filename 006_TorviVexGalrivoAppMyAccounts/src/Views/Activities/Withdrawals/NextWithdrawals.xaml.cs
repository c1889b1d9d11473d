/*
 * Sets up a MAUI page with a translated title and no back or close button, then binds it to its
 * view model.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Activities.Withdrawals;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Activities.Withdrawals;

public partial class NextWithdrawals : ContentPage
{
    public NextWithdrawals()
    {
        InitializeComponent();
        // The translation service comes from the running app's handler services, so that handler
        // must exist before this page is constructed.
        PageViewModel.TitleBarDTO TitleBar = new PageViewModel.TitleBarDTO
        {
            HasBackButton = false,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("NextWithdrawals","NextWithdrawals_Title")
           
        };
        BindingContext = new VMNextWithdrawals(this.Navigation,this,TitleBar);
    }
}
