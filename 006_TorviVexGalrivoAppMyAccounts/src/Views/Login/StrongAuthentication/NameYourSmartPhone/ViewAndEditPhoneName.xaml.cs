/*
 * Code-behind for a page that shows and edits a phone name. The constructor builds a translated
 * title bar, creates the view model with the page's navigation and the page itself, then binds the
 * page to it. Finishing the name entry runs the view model's validation.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.NameYourSmartPhone;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.NameYourSmartPhone;

public partial class ViewAndEditPhoneName : ContentPage
{
    VMViewAndEditPhoneName mVMViewAndEditPhoneName;

	public ViewAndEditPhoneName()
	{
		InitializeComponent();

		// The title bar shows a back button but no close button.
		ViewModels.Common.PageViewModel.TitleBarDTO lTitlebarDTO = new()
		{
			HasBackButton = true,
			HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation(nameof(ViewAndEditPhoneName), "ViewAndEditPhoneName_Title")
		};

		// Only tablets get the session's background image.
		if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
		{
            BackgroundImageSource = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Settings.BackgroundImageSource;
        }

		mVMViewAndEditPhoneName = new(Navigation, this, lTitlebarDTO);
		BindingContext = mVMViewAndEditPhoneName;
		Focus_Entry();
    }

    void Focus_Entry()
    {
	}

	void PhoneNameField_Completed(System.Object sender, System.EventArgs e)
	{
		// Pressing return in the name field triggers the same validation as the command, with no
		// parameter.
		mVMViewAndEditPhoneName.ValidateCommand.Execute(null);
	}
}
