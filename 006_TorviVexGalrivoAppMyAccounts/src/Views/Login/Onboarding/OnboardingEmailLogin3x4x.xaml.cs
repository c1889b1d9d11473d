/*
 * Shows an onboarding email-login page whose title and login logic live in a view model; finishing
 * the password entry triggers its validation.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.Onboarding;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login.Onboarding;

public partial class OnboardingEmailLogin3x4x : ContentPage
{
	private VMOnboardingEmailLogin3x4x mVMOnboardingEmailLogin3x4x;

	public OnboardingEmailLogin3x4x(string email, int authenticationType, bool isEligibleOrPending)
	{
		InitializeComponent();

		// Hides the back and close buttons; the title text comes from the translation service by
		// page and key.
		PageViewModel.TitleBarDTO titleDTO = new()
		{
			HasBackButton = false,
			HasCloseButton = false,
			PageTranslation = App.CurrentApp.Handler.MauiContext.Services
			.GetService<ITranslationService>()
			.GetTranslation("OnboardingEmailLogin3x4x", "OnboardingEmailLogin3x4x_Title"),
		};

		// The view model gets this page's Navigation and the page itself alongside the login
		// inputs.
		mVMOnboardingEmailLogin3x4x = new(Navigation, this, email, authenticationType, isEligibleOrPending, titleDTO);

		BindingContext = mVMOnboardingEmailLogin3x4x;
	}

	private void PasswordEntry_Completed(object sender, EventArgs e)
	{
		mVMOnboardingEmailLogin3x4x.ValidateCommand.Execute(null);
	}
}
