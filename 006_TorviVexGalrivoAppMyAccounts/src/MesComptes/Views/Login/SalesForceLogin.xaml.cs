/*
 * Builds the login page: a title bar with only a back button and a translated title is passed,
 * with the page's navigation, the page itself and the username, into a new view model. The XAML is
 * then loaded and bound to that view model, and tablets also get a background image from the
 * session settings.
 */
using TorviVex.Galrivo.App.MyAccounts;
using TorviVex.Galrivo.App.MyAccounts.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.Enums.Translations;
using MesComptes.ViewModels.Login;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Graphics;

namespace MesComptes.Views.Login;

public partial class SalesForceLogin : ContentPage
{
    private VMSalesForceLogin _mVMSalesForceLogin;

	/// <summary>
	/// Chains to the main constructor, so the view model receives a null username.
	/// </summary>
	public SalesForceLogin(): this(null)
    {
		
    }

    public SalesForceLogin(string username)
	{
        // Services are resolved through the current app's handler, so the app must already have a
        // handler and Maui context when this page is built.
        var titleBarDTO = new TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = false,
			PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation(nameof(SalesForceLogin), nameof(TranslationsSalesForceLogin.SalesForceLogin_Label_Title))
        };

        _mVMSalesForceLogin = new VMSalesForceLogin(Navigation, this, username, titleBarDTO);
        InitializeComponent();
        BindingContext = _mVMSalesForceLogin;
        if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
        {
            BackgroundImageSource = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Settings.BackgroundImageSource;
        }
    }
}
