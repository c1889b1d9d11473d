/*
 * Sets up the page shown when a card's phone-number change reaches its attempt limit: it builds a
 * title bar with a back button and a translated title, then binds a view model that receives the
 * card, number, flag and navigation.
 */
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.ThreeDSecure.ChangePhoneNumber
{
	public partial class ErrorAttemptMaximumReached : global::Microsoft.Maui.Controls.ContentPage
	{
		
		public ErrorAttemptMaximumReached(TorviVex.Galrivo.App.MyAccounts.Model.Cards.Card card, string telephoneNumber, bool isAttemptMaximumReached)
		{
			InitializeComponent();
			TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel.TitleBarDTO titleBarDTO = new TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel.TitleBarDTO()
			{
				HasBackButton = true,
				HasCloseButton = false,
				PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<TorviVex.Galrivo.App.MyAccounts.Services.Translations.ITranslationService>().GetTranslation("ThreeDSecureChangePhoneNumberErrorAttemptMaximumReached", "ThreeDSecureChangePhoneNumberErrorAttemptMaximumReached_Title")
			};
			
			// The view model gets both this page and its Navigation stack.
			this.BindingContext = new TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ThreeDSecure.ChangePhoneNumber.VMErrorAttemptMaximumReached(this.Navigation, this, card, telephoneNumber, isAttemptMaximumReached, titleBarDTO);
		}
	}
}
