/*
 * Builds a login page for an email that cannot be used: a translated title bar with no back or
 * close buttons and the email go to VMIdentifierNotUsable as the binding context, and tablets also
 * get a background image from the session settings.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login;

public partial class IdentifierNotUsable : ContentPage
{
    public IdentifierNotUsable(string email)
    {
        InitializeComponent();

        var titleBar = new PageViewModel.TitleBarDTO
        {
            HasBackButton = false,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("IdentifierNotUsable", "IdentifierNotUsable_Title")
        };
        
        // The view model gets this page's Navigation stack and the page itself, so it can navigate
        // from here.
        BindingContext = new VMIdentifierNotUsable(Navigation, this, email, titleBar);
        
        // Other idioms keep the page's default background.
        if(DeviceInfo.Idiom == DeviceIdiom.Tablet)
        {
            // We have to add a background on tablets
            BackgroundImageSource = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Settings.BackgroundImageSource;
        }
    }

}
