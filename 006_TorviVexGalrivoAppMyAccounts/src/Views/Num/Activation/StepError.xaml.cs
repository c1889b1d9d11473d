/*
 * Shows an activation error page with a translated title and no back or close button, then binds a
 * VMStepError view model built from the page's navigation, the page, the given error type and
 * those title bar settings.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Num.Activation;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Num.Activation;

public partial class StepError : ContentPage
{
	public StepError(string errorType)
	{
		InitializeComponent();

		PageViewModel.TitleBarDTO titleBarParams = new()
		{
			HasBackButton = false,
			HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService< ITranslationService>()
                .GetTranslation("Activation_StepError", "Activation_StepError_Label_Title"),
           
		};
		// The page passes itself and its Navigation so the view model can move away from this
		// page.
		BindingContext = new VMStepError(Navigation, this, errorType, titleBarParams);
	}
} // StepError
