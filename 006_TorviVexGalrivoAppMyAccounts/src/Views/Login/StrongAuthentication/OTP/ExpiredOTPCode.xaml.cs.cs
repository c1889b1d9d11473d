/*
 * Builds the expired-code page: a title bar with a back button and translated title, the session's
 * background image on tablets only, then a view model given navigation, the page and the title
 * bar.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.OTP;
namespace TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.OTP;

public partial class ExpiredOTPCode : ContentPage
{
	public ExpiredOTPCode()
	{
		InitializeComponent();

		// Each service lookup here uses null-forgiving operators, so a missing handler, context or
		// service throws during construction.
		var titleBar = new TitleBarDTO
		{
			HasBackButton = true,
			HasCloseButton = false,
			PageTranslation = App.CurrentApp!.Handler!.MauiContext!.Services.GetService<ITranslationService>()!.GetTranslation("ExpiredOTPCode", "ExpiredOTPCode_Title"),
		};

		if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
		{
			BackgroundImageSource = App.CurrentApp!.Handler!.MauiContext!.Services.GetService<ISessionService>()!.Settings.BackgroundImageSource;
		}

		BindingContext = new VMExpiredOTPCode(Navigation, this, titleBar);
	}
}
