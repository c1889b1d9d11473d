/*
 * Builds the second page of the phone-number change flow: it sets up the title bar, then binds the
 * page to a view model that receives the card, the OTP reference code and the telephone number.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ThreeDSecure.ChangePhoneNumber;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.ThreeDSecure.ChangePhoneNumber;

public partial class Step2
{
	public Step2(Card selectedCard, string otpReferenceCode, string telephoneNumber)
	{
		InitializeComponent();

		// The title bar has a back button and no close button, and its title text comes from the
		// translation service in the running app's service container.
		PageViewModel.TitleBarDTO titleBar = new()
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Translations.ITranslationService>().GetTranslation("ThreeDSecureChangePhoneNumberStep2", "ThreeDSecureChangePhoneNumberStep2_Title")
        };

        BindingContext = new VMStep2(Navigation, this, selectedCard, otpReferenceCode, telephoneNumber, titleBar);
	}
}
