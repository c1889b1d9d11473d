/*
 * Code-behind for the onboarding information page: it builds title-bar settings and passes them,
 * with the page and its navigation, to a new view model that becomes the page's binding context.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.Onboarding;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login.Onboarding;

public partial class OnboardingInformation
{
    public OnboardingInformation()
    {
        InitializeComponent();

        // The title text is resolved through the app's registered translation service.
        PageViewModel.TitleBarDTO titleBar = new PageViewModel.TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>()
                .GetTranslation("OnboardingInformation", "OnboardingInformation_Title")
        };

        BindingContext = new VMOnboardingInformation(Navigation, this, titleBar);
    }
}
