/*
 * Sets up a page that loads its XAML layout, builds a title bar with a back button, no close
 * button and a translated title, then hands the selected card, its image and name, the card list
 * and that title bar to a view model that becomes the page's binding context.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ThreeDSecureEnrolment;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.ThreeDSecureEnrolment;

public partial class Step1MultiCard : ContentPage
{
	public Step1MultiCard(Card selectedCard, string selectedCardImage, string selectedCardName, List<Card> cards)
	{
		InitializeComponent();

		// The title text is looked up from the translation service in the app's service container
		// while the page is being constructed.
		TitleBarDTO titleBarDTO = new TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = false,
			PageTranslation = (App.CurrentApp.Handler.MauiContext.Services.GetService(typeof(ITranslationService)) as ITranslationService).GetTranslation("ThreeDSecureEnrolmentStep1MultiCard", "ThreeDSecureEnrolmentStep1MultiCard_Title")
        };

		// The view model gets this page's Navigation and the page itself.
		BindingContext = new VMStep1MultiCard(Navigation, this, selectedCard, selectedCardImage, selectedCardName, cards, titleBarDTO);
	}
}
