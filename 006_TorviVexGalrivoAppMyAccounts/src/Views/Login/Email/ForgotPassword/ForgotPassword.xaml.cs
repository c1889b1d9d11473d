/*
 * Builds the forgot-password page. It resolves the translation service from the app's MAUI service
 * container, makes a title bar with a back button but no close button and a translated title, and
 * binds a VMForgotPassword given this page's navigation, the page and the email. On tablets it
 * also applies the session's background image.
 */
using System.Diagnostics.CodeAnalysis;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.Email.ForgotPassword;
using Application = Microsoft.Maui.Controls.Application;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login.Email.ForgotPassword
{
    public partial class ForgotPassword
    {
        public ForgotPassword(string email)
        {
            // Runs before the binding setup below so the XAML-defined elements exist first.
            InitializeComponent();
            var translationService = App.CurrentApp.Handler.MauiContext.Services.GetService<TorviVex.Galrivo.App.MyAccounts.Services.Translations.ITranslationService>();
            var titleBarDto = new PageViewModel.TitleBarDTO()
            {
                HasBackButton = true,
                HasCloseButton = false,
                PageTranslation = translationService.GetTranslation("ForgotPassword", "ForgotPassword_Title")
            };

            BindingContext = new VMForgotPassword(Navigation, this, email, titleBarDto);
            var size = DeviceInfo.Idiom;
            // Only tablets take the session background; other idioms leave BackgroundImageSource
            // untouched here.
            if (size == DeviceIdiom.Tablet)
            {
                ISessionService SessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();
                BackgroundImageSource = SessionService.Settings.BackgroundImageSource;

            }
        }

    }
}
