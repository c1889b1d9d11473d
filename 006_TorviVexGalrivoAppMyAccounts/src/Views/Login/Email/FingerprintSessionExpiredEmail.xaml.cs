/*
 * Builds the page shown when a fingerprint session has expired, binding it to a view model that
 * carries the username and the caller's validate command.
 */
using TorviVex.Galrivo.App.MyAccounts.Controls;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Activation;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login.Email;

public partial class FingerprintSessionExpiredEmail : ContentPage
{
	public FingerprintSessionExpiredEmail(string username, ICommand validateCommand)
	{
		InitializeComponent();
		// The title bar shows a back button but no close button, with a title looked up through
		// the translation service.
		var titleBarDto = new PageViewModel.TitleBarDTO
		{
			HasBackButton = true,
			HasCloseButton = false,
			PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("FingerprintSessionExpired", "FingerprintSessionExpired_Title_Activate")
		};
		this.BindingContext = new VMFingerprintSessionExpired(Navigation, this, username, validateCommand, titleBarDto);
		// Only tablets take their background from the session settings.
		if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
			this.BackgroundImageSource = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Settings.BackgroundImageSource;
	}
}
