/*
 * Sets up the page shown after onboarding: a title bar with no back or close button, titled
 * through the translation service, and a view model given the email and the onboarding flag.
 */
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login.Onboarding;
public partial class OnboardingSuccess: global::Microsoft.Maui.Controls.ContentPage
{
	public OnboardingSuccess(string email, bool isOnboardingFromEmail)
	{
		InitializeComponent();
		var pageTitleDTO = new global::TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel.TitleBarDTO
		{
		HasBackButton = false,
		HasCloseButton = false,
		PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<global::TorviVex.Galrivo.App.MyAccounts.Services.Translations.ITranslationService>().GetTranslation("OnboardingSuccess", "OnboardingSuccess_Title_Single"),
		};
		// The view model receives this page's Navigation and the page itself, so it can navigate
		// from this page.
		BindingContext = new global::TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.Onboarding.VMOnboardingSuccess(this.Navigation, this, email, isOnboardingFromEmail, pageTitleDTO);
	}
}
