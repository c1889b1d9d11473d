/*
 * Builds the second page of a cash advance flow. The constructor loads the XAML layout, sets up a
 * title bar with a translated title and back and close buttons, and passes the offer, simulation,
 * currency and rate scale code to a VMStep2 that becomes the page's binding context.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.CashAdvance;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.CashAdvance;

public partial class Step2 : ContentPage
{
    public Step2(AccountOffer accountOffer, SimulationAdvanceArgent simulation,
        string currency, string rateScaleCode)
    {
        InitializeComponent();
        PageViewModel.TitleBarDTO titleBarInfos = new PageViewModel.TitleBarDTO()
        {
            HasBackButton = true,
            HasCloseButton = true,
            PageTranslation = ((App)App.CurrentApp).Handler.MauiContext.Services.GetService<ITranslationService>()
            .GetTranslation("CashAdvanceStep2", "CashAdvanceStep2_Title"),
            AbandonCallback = async () =>
            {
                // Abandoning pushes an account detail page for the session's current contract onto
                // the navigation stack instead of popping back.
                await Navigation.PushAsync(new Detail(((App)App.CurrentApp).Handler.MauiContext.Services.GetService<ISessionService>()
                    .CurrentContract, null));
            }
        };


        // The view model gets this page's Navigation and the page itself, so it can drive later
        // navigation.
        BindingContext = new VMStep2(Navigation, this, accountOffer, simulation, currency, titleBarInfos, rateScaleCode);
    }
}
