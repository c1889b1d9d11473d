/*
 * Builds the success page shown after a connection change, choosing password or access-code
 * wording and binding it to its view model with a title bar.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Security;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.Security;

public partial class ChangeConnectionSuccessStep : ContentPage
{
    public ChangeConnectionSuccessStep(bool isPassword)
    {
        InitializeComponent();

        // The flag picks which translation ids are used, one pair for a password change and one
        // for an access-code change.
        string titleTranslationId = isPassword ? "UpdateConnectionPasswordStep2_Title" : "UpdateConnectionAccessCodeStep2_Title";
        string translateId = isPassword ? "UpdateConnectionPasswordStep2" : "UpdateConnectionAccessCodeStep2";

        // The title bar offers back navigation but no close button; its text comes from the
        // translation service resolved from the app's service container.
        var titleBar = new PageViewModel.TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation(translateId, titleTranslationId)
        };

        // The view model receives this page's navigation stack and the page itself.
        BindingContext = new VMChangeConnectionSuccessStep(
            Navigation,
            this,
            isPassword,
            titleBar);
    }
}
