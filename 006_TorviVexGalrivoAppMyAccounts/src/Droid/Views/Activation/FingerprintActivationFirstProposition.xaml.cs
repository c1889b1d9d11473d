/*
 * Shows a page proposing fingerprint activation. The constructor builds a title bar with a back
 * button and a translated title, sets a view model as the binding context before the XAML loads,
 * and on tablets applies the session's background image.
 */
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Activation;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Views.Activation;

public partial class FingerprintActivationFirstProposition : ContentPage
{
    public FingerprintActivationFirstProposition(bool fromAccordlibre, int authenticationType)
	{
        string pageTitle = string.Empty;
        string nameFile = string.Empty;
        pageTitle = "FingerprintActivation_Title_Activate";
        nameFile = "FingerprintActivation";
        TitleBarDTO subtitleBar = new()
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation(nameFile, pageTitle)
        };

        // Assigned before InitializeComponent, so XAML bindings resolve against this view model
        // when the layout is built.
        BindingContext = new VMFingerprintActivationProposition(this.Navigation, this, 1, fromAccordlibre, subtitleBar);

		
			InitializeComponent();

		
		// Only tablets get the background image, cast from the session settings value.
		if(DeviceInfo.Idiom == DeviceIdiom.Tablet)
			BackgroundImageSource = (ImageSource)App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Settings.BackgroundImageSource;
	}

	protected override bool OnBackButtonPressed()
    {
		base.OnBackButtonPressed();
		// The base result is discarded; returning false lets the platform's default back
		// navigation run.
		return false;
	}
}
