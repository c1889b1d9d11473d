/*
 * Sets up the second onboarding password page. It loads its XAML, builds a title bar with a back
 * button, no close button and a translated title, then hands navigation, the page, the email and
 * the password to a view model bound as the page's context.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.Onboarding.ChoosePassword;

using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login.Onboarding.ChoosePassword;

public partial class OnboardingChoosePasswordStep2 : ContentPage
{
    //Declaration des objets
    private readonly VMOnboardingChoosePasswordStep2 mVMOnboardingChoosePasswordStep2;

    /// <summary>
    /// Overload Constructor with Login and Password to pass
    /// </summary>
    public OnboardingChoosePasswordStep2(string email, string password)
    {        
        InitializeComponent();
       
        // The title text comes from the translation service in the running app's service
        // container, looked up by page key and title key.
        PageViewModel.TitleBarDTO titleBarDTO = new PageViewModel.TitleBarDTO
		{
			HasBackButton = true,
			HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("OnboardingChoosePasswordStep2", "OnboardingChoosePasswordStep2_Title")
		};

        mVMOnboardingChoosePasswordStep2 = new VMOnboardingChoosePasswordStep2(Navigation, this, email, password, titleBarDTO);
        // Binding comes last, after the view model is built.
        BindingContext = mVMOnboardingChoosePasswordStep2;      
    }
}
