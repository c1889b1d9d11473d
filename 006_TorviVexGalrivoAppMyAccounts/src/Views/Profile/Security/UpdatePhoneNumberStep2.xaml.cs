/*
 * Sets up the page for the second phone-number update step: a title bar with only a back button
 * and a translated title, a session background on tablets, then a view model bound last so it
 * receives the finished title bar settings.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Security;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.Security;

public partial class UpdatePhoneNumberStep2 : ContentPage
{
    #region Constructeur
    public UpdatePhoneNumberStep2()
	{
		InitializeComponent();
        var titleBarDTO = new PageViewModel.TitleBarDTO()
        {
            HasBackButton = true,
            HasCloseButton = false

        };
		// The title is looked up by page name and key through the app-wide service container.
		titleBarDTO.PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("UpdatePhoneNumberStep2", "UpdatePhoneNumberStep2_Title");
		// On other device types the page keeps its default background.
		if(DeviceInfo.Idiom == DeviceIdiom.Tablet)
		{
			BackgroundImageSource = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Settings.BackgroundImageSource;
		}
		BindingContext = new VMUpdatePhoneNumberStep2(Navigation, this, titleBarDTO);
    }
    #endregion
}
