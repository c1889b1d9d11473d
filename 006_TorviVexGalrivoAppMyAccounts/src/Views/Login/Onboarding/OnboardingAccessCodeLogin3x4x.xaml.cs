/*
 * Code-behind for an onboarding login page. It builds a title bar with no back or close button,
 * uses a background image from session settings only on tablets, and passes navigation, the page,
 * the user's identifiers and the title bar to a view model that becomes its binding context.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.Onboarding;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login.Onboarding
{
	public partial class OnboardingAccessCodeLogin3x4x : ContentPage
	{
		public OnboardingAccessCodeLogin3x4x(string numericId, string email, int authenticationType)
		{
			InitializeComponent();

			PageViewModel.TitleBarDTO titleBar = new PageViewModel.TitleBarDTO
			{
				HasBackButton = false,
				HasCloseButton = false,
				PageTranslation = ((Element)App.CurrentApp).Handler.MauiContext.Services
					.GetService<ITranslationService>()
					.GetTranslation("OnboardingAccessCodeLogin3x4x", "OnboardingAccessCodeLogin3x4x_Title")
			};

			// Phones keep whatever background the XAML sets.
			if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
			{
				BackgroundImageSource = (ImageSource)((Element)App.CurrentApp).Handler.MauiContext.Services
					.GetService<ISessionService>()
					.Settings.BackgroundImageSource;
			}

			// This is built last because it needs the finished title bar.
			BindingContext = new VMOnboardingAccessCodeLogin3x4x(Navigation, this, numericId, email, authenticationType, titleBar);
		}
	}
}
