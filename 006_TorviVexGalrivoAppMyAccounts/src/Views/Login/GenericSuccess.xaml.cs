/*
 * Shows a success screen for login flows, configured from a page name. It maps the page name to a
 * title translation key, builds a title bar that has a back button and no close button, and passes
 * it with the other arguments to VMGenericSuccess as the binding context. On tablets it also takes
 * the page background from the session settings.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login;
using Microsoft.Extensions.DependencyInjection;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login;

public partial class GenericSuccess : ContentPage
{
    public GenericSuccess(string email, string pageName, string pageTag = null, ICommand returnCommand = null)
    {
        InitializeComponent();
        string TilteValue = string.Empty;

        // Two forgot-password pages and two email-sent pages get fixed key forms; for example
        // "ForgotPasswordSuccess" becomes "ForgotPasswordSuccess_Title_Forgot", while any other
        // name such as "Register" becomes "Register_Title".
        if (pageName == "ForgotPasswordIsaacSuccess"
            || pageName == "ForgotPasswordSuccess")
            TilteValue = pageName + "_Title_Forgot";
        else if (pageName == "EmailSent")
            TilteValue = "EmailSent_Title_Success";
        else if (pageName == "OnboardingEmailSent")
            TilteValue = "OnboardingEmailSent_Title";
        else
            TilteValue = pageName + "_Title";

        var pageTitleBarConfig = new PageViewModel.TitleBarDTO()
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation(pageName, TilteValue)
        };

        BindingContext = new VMGenericSuccess(Navigation,
                                              this,
                                              email,
                                              pageName,
                                              pageTag,
                                              returnCommand,
                                              pageTitleBarConfig);

        // Only the tablet idiom gets the session background image; other idioms keep the page's
        // default background.
        if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
            BackgroundImageSource = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Settings
                                                                               .BackgroundImageSource;

    }
}
