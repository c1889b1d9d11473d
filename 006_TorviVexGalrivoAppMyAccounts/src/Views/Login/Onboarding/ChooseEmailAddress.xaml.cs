/*
 * Shows the onboarding step for choosing an email address and leaves the logic to a view model.
 * The constructor builds a title bar with only a back button and a translated title, creates the
 * view model from the page's navigation and arguments, and binds it. Completing the entry runs the
 * view model's choose command.
 */
using TorviVex.Galrivo.App.MyAccounts.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.Onboarding;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Diagnostics.CodeAnalysis;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
namespace TorviVex.Galrivo.App.MyAccounts.Views.Login.Onboarding;

public partial class ChooseEmailAddress : ContentPage
{
      private VMChooseEmailAddress mVMChooseEmailAddress;

      public ChooseEmailAddress(string email, bool isChange, int authenticationType = 0)
      {
            this.InitializeComponent();

            // The title is looked up through the running app's service container, so the app
            // handler must already exist when this page is built.
            PageViewModel.TitleBarDTO titleBarDTO = new PageViewModel.TitleBarDTO
            {
                  HasBackButton = true,
                  HasCloseButton = false,
                  PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("OnboardingChooseEmail", "OnboardingChooseEmail_Title")
            };

            this.mVMChooseEmailAddress = new VMChooseEmailAddress(this.Navigation, this, email,isChange, titleBarDTO, authenticationType);
            this.BindingContext = this.mVMChooseEmailAddress;
      }

      private void EmailEntry_Completed(System.Object sender, System.EventArgs e)
      {
            // Pressing completion in the entry runs the same command, with a null parameter.
            this.mVMChooseEmailAddress.ChooseEmailCommand.Execute(null);
      }
}
