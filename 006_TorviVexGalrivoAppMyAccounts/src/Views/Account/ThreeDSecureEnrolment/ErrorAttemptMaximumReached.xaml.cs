/*
 * Sets up a page with a title bar showing only a back button and a translated title, then binds it
 * to a view model built from the page and the card details.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ThreeDSecureEnrolment;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.ThreeDSecureEnrolment;

public partial class ErrorAttemptMaximumReached : ContentPage
{
	public ErrorAttemptMaximumReached(Card card, bool isSingleCard, string mobilePhoneNumberUnmasked)
	{
		InitializeComponent();

        // The title is fetched from the app's service container while the page is being built, so
        // the translation service must already be registered when this page is created.
        TitleBarDTO titleBarDTO = new TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Translations.ITranslationService>().GetTranslation("ThreeDSecureEnrolmentErrorAttemptMaximumReached", "ThreeDSecureEnrolmentErrorAttemptMaximumReached_Title")
        };

        // The view model gets this page's Navigation and the page itself, so it can move to other
        // pages from here.
        BindingContext = new VMErrorAttemptMaximumReached(Navigation, this, card, isSingleCard, mobilePhoneNumberUnmasked, titleBarDTO);
	}
}
