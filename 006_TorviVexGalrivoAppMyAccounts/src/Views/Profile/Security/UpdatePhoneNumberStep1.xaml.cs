/*
 * Builds the first page of the phone-number change: it sets a tablet-only background, creates the
 * view model with the given number and a translated title bar, and focuses the phone field
 * whenever the page appears.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Security;
namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.Security;

public partial class UpdatePhoneNumberStep1 : ContentPage
{
	public UpdatePhoneNumberStep1(string phoneNumber)
	{
		InitializeComponent();

		// Only tablets take the background image from the session settings; other idioms keep the
		// page's own background.
		if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
			BackgroundImageSource = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Settings.BackgroundImageSource;

		PageViewModel.TitleBarDTO titleBarDTO = new PageViewModel.TitleBarDTO
		{
			HasBackButton = true,
			HasCloseButton = false,
			PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation(nameof(UpdatePhoneNumberStep1),"UpdatePhoneNumberStep1_Title"),
		};

		BindingContext = new VMUpdatePhoneNumberStep1(Navigation, this, phoneNumber, titleBarDTO);
		// Appearing fires on every display, including a return from a later page, so focus is
		// applied again each time.
		Appearing += UpdatePhoneNumberStep1_Appearing;
	}

	private void UpdatePhoneNumberStep1_Appearing(object sender, EventArgs e)
	{
		Device.BeginInvokeOnMainThread(() =>
		{
			Device.StartTimer(TimeSpan.FromMilliseconds(200), () =>
			{
				PhoneNumberField.Focus();
				// Returning false stops the timer after one tick, so focus is set once per
				// appearance, 200 ms later.
				return false;
			});
		});
	}

}
