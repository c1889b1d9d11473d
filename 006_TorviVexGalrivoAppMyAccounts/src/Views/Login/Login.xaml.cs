/*
 * Builds the login page: a title bar setup with a back button and a translated title goes, with
 * the navigation, the page and any prefilled text, into a view model that becomes the binding
 * context. On tablets the session's background image is applied, and completing the email entry
 * runs the view model's continue command.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login;

public partial class Login : ContentPage
{
    private VMLogin mVMLogin;
    /// <summary>
    /// Chains with null, so no text is prefilled.
    /// </summary>
    public Login() : this(null) { }
    public Login(string preFilledText)
    {
        PageViewModel.TitleBarDTO titleBarDTO = new PageViewModel.TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("Login", "LoginTitle"),
        };

        mVMLogin = new VMLogin(Navigation, this, preFilledText, titleBarDTO);

        InitializeComponent();
        BindingContext = mVMLogin;

        if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
        {
            BackgroundImageSource = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Settings.BackgroundImageSource;
        }
    }

    private void EmailPlaceholder_Completed(object sender, EventArgs e)
    {
        mVMLogin.ContinueCommand.Execute(null);
    }
}
