/*
 * Code-behind for a page that builds a title bar with a back button, no close button and a
 * translated title, then passes the selected card and attempt flag to its view model.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ThreeDSecure.Unblock;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.ThreeDSecure.Unblock;

public partial class ErrorAttemptMaximumReached : ContentPage
{
	public ErrorAttemptMaximumReached(Card selectedCard, bool isAttemptMaximumReached)
	{
		InitializeComponent();
		// The title is looked up at construction through the running app's service container, so
		// that container must already be available.
		PageViewModel.TitleBarDTO titleBarDTO = new()
		{
			HasBackButton = true,
			HasCloseButton = false,
			PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("ThreeDSecureUnblockErrorAttemptMaximumReached", "ThreeDSecureUnblockErrorAttemptMaximumReached_Title")
		};
		// The view model gets this page's Navigation and the page itself, along with the title bar
		// settings.
		BindingContext = new VMErrorAttemptMaximumReached(Navigation, this, selectedCard, isAttemptMaximumReached, titleBarDTO);
	}
}
