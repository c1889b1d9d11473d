/*
 * Creates the first page of a phone-number change flow for one card, giving it a translated title
 * bar with a back button and no close button.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ThreeDSecure.ChangePhoneNumber;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.ThreeDSecure.ChangePhoneNumber;

public partial class Step1 : ContentPage
{
    public Step1(Card selectedCard)
    {
        InitializeComponent();

        // The title text comes from the translation service in the running app's MAUI service
        // container.
        var titleBarModel = new TitleBarDTO()
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App
                .CurrentApp
                .Handler
                .MauiContext
                .Services
                .GetService<ITranslationService>()
                .GetTranslation("ThreeDSecureChangePhoneNumberStep1", "ThreeDSecureChangePhoneNumberStep1_Title")
        };

        // The view model gets this page's navigation stack, the page itself, the card and the
        // title bar settings.
        BindingContext = new VMStep1(Navigation, this, selectedCard, titleBarModel);
    }
}
