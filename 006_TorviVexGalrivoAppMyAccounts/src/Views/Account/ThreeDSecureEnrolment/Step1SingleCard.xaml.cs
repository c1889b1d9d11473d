/*
 * Builds a page for one card that shows a back button but no close button and a title looked up
 * from the app's translation service, then binds it to a view model given the card, its image, its
 * name and that title bar.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ThreeDSecureEnrolment;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.ThreeDSecureEnrolment;

public partial class Step1SingleCard : ContentPage
{
    public Step1SingleCard(Card card, string cardImage, string cardName)
    {
        InitializeComponent();

        // The title text is looked up from the app's service container by a page key and a title
        // key.
        ViewModels.Common.PageViewModel.TitleBarDTO titleBar = new ViewModels.Common.PageViewModel.TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = (App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>()).GetTranslation("ThreeDSecureEnrolmentStep1SingleCard", "ThreeDSecureEnrolmentStep1SingleCard_Title")
        };

        // The view model is given this page and its Navigation.
        BindingContext = new VMStep1SingleCard(Navigation, this, card, cardImage, cardName, titleBar);
    }
}
