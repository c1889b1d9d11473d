/*
 * Sets up the onboarding confirmation page: it builds a translated title bar and binds the page to
 * a view model that gets the page's navigation, the page itself and the given id.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.Onboarding;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login.Onboarding;

public partial class OnboardingAreYouSure : ContentPage
{
    public OnboardingAreYouSure(string numericId)
    {
        InitializeComponent();
        // The title bar shows no back or close button, and the title translation service comes
        // from the current app's handler context, which must already exist when the page is built.
        PageViewModel.TitleBarDTO titleBar = new() { HasBackButton = false, HasCloseButton = false, PageTranslation = ((App)App.CurrentApp).Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("OnboardingAreYouSure", "OnboardingAreYouSure_Title") };
        BindingContext = new VMOnboardingAreYouSure(Navigation, this, numericId, titleBar);
    }
}
