/*
 * Builds the page from its XAML, looks up a translated title, and sets a new VMStep3 as binding
 * context, passing it the navigation, the page and the title-bar settings.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ThreeDSecure.ChangePhoneNumber;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.ThreeDSecure.ChangePhoneNumber;

public partial class Step3 : ContentPage
{
	public Step3()
	{
		InitializeComponent();
		// The title comes from the running app's translation service; the title bar shows neither
		// back nor close button.
		PageViewModel.TitleBarDTO titleBar = new PageViewModel.TitleBarDTO()
		{
			PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>()
				.GetTranslation("ThreeDSecureChangePhoneNumberStep3", "ThreeDSecureChangePhoneNumberStep3_Title"),
			HasBackButton = false,
			HasCloseButton = false
		};
		// InitializeComponent has already run, so the page's XAML elements exist before the view
		// model gets the page.
		BindingContext = new VMStep3(Navigation, this, titleBar);

	}
}
