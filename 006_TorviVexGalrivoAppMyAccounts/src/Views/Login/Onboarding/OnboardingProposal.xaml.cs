/*
 * Builds the onboarding proposal page by choosing a title by eligibility, translating it through
 * the app's service container, and passing it with the caller's arguments to the page's view
 * model.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.Onboarding;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login.Onboarding
{
    public partial class OnboardingProposal : ContentPage
    {
        public OnboardingProposal(bool isEligible, string email, int authenticationType)
        {
            InitializeComponent();

            string titleTranslationKey = string.Empty;

            // An eligible user gets the single-account title and anyone else the multiple-account
            // title.
            if (isEligible)
            {
                titleTranslationKey = "OnboardingProposal_Title_Single";
            }
            else
            {
                titleTranslationKey = "OnboardingProposal_Title_Multiple";
            }

            // The title bar offers back navigation only, with its title looked up in the
            // "OnboardingProposal" translation section.
            var titleBarDTO = new PageViewModel.TitleBarDTO()
            {
                HasBackButton = true,
                HasCloseButton = false,
                PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("OnboardingProposal", titleTranslationKey)
            };
            
            // The view model gets this page's Navigation and the page itself.
            BindingContext = new VMOnboardingProposal(Navigation, this, isEligible, email, authenticationType, titleBarDTO);
        }
    }
}
