/*
 * Code-behind for a password onboarding page: the constructor builds a title bar with a back
 * button and translated title, passes it with the email to a view model used as binding context,
 * and completing the password entry triggers validation.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.Onboarding;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login.Onboarding;

public partial class OnboardingChoosePasswordStep1
{
    private readonly VMOnboardingChoosePasswordStep1 mVMOnboardingChoosePasswordStep1;

    public OnboardingChoosePasswordStep1(string email)
    {
        InitializeComponent();

        // The translation service is taken from the running app's services, so the app handler
        // must exist before this page is built.
        var TitleBarDTOData = new PageViewModel.TitleBarDTO()
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("OnboardingChoosePasswordStep1", "OnboardingChoosePasswordStep1_Title")
        };

        this.mVMOnboardingChoosePasswordStep1 = new VMOnboardingChoosePasswordStep1(this.Navigation, this, email, TitleBarDTOData);
        this.BindingContext = this.mVMOnboardingChoosePasswordStep1;
    }

    private void PasswordEntry_Completed(object sender, EventArgs e)
    {
        // Confirming the entry runs the same validation as the view model's command, with no
        // parameter.
        this.mVMOnboardingChoosePasswordStep1.ValidateCommand.Execute(null);
    }
}
