using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.Accordlibre
{
    /// <summary>
    /// Logic class for PersonaliseAccessCodeConfirmation page
    /// </summary>
    public class VMPersonaliseAccessCodeConfirmation: PageViewModel
    {
        /// <summary>
        /// Dictionary containing translation values for this page
        /// </summary>
        private Dictionary<string, string> mTranslations;

        /// <summary>
        /// VM object for Steps Indicator control
        /// </summary>
        private VMStepsContainer mVMStepsContainer;

        /// <summary>
        /// Property needing a pupblic getter to make it bindable
        /// </summary>
        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        /// <summary>
        /// Gets or sets the Steps Indicator ViewModel
        /// </summary>
        public VMStepsContainer VMStepsContainer
        {
            get => mVMStepsContainer;
            set => SetProperty(ref mVMStepsContainer, value);
        }

        /// <summary>
        /// Gets or sets the Command to navigate to the Login page
        /// </summary>
        public ICommand ContinueCommand { get; set; }

        /// <summary>
        /// VMPersonaliseAccessCodeConfirmation constructor
        /// </summary>
        /// <param name="navigation">Current app navigation stack</param>
        /// <param name="page">PersonaliseAccessCodeConfirmation page</param>
        /// <param name="titleBarInfo">Object with page info</param>
        public VMPersonaliseAccessCodeConfirmation(INavigation navigation, Page page, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            // Set as soon as this page is built, so a login is required from here on even if the
            // user never taps Continue.
            App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().ForceLogin = true;

            // Final step, 2 of 2, following the entry page.
            VMStepsContainer = new VMStepsContainer(2, 2);

            Analytics.TrackEvent(GetType().FullName);
            SetPageTagging(ATInternetTags.PERSONNALISATION_CODE_CONFIRMATION);

            SetEventHandlers();
            SetCommands();
        }
              
        /// <summary>
        /// Method to set commands
        /// </summary>
        private void SetCommands()
        {
            ContinueCommand = new Command(async () =>
            {
                await ExecuteContinueCommand();
            });
        }

        /// <summary>
        /// Method to set event handlers
        /// </summary>
        private void SetEventHandlers()
        {
            Page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        /// <summary>
        /// Method on Appearing event
        /// </summary>
        private async Task OnAppearingAsync()
        {
            // Clearing the stack prevents going back to the code entry page after the code has
            // been changed.
            XamarinOperations.ClearStack(Navigation);

            await LoadTranslationsAsync();
        }

        /// <summary>
        /// Method to Navigate to Login Page
        /// </summary>
        private async Task ExecuteContinueCommand()
        {
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>() { { "ACTION", "Navigate" }, { "BUTTON", "se-connecter" } });
            // This event tag is sent separately from the App Center event above, and its label
            // string differs from the one used there.
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.PERSONNALISATION_CODE_CONFIRMATION_EVENT, GestureAction.Navigate, "se-connecte");

            // Login is pushed onto the stack that was cleared when this page appeared.
            await Navigation.PushAsync(new Views.Login.Login());
        }

        /// <summary>
        /// Method to load translations
        /// </summary>
        private async Task LoadTranslationsAsync()
        {
            ITranslationService translationsservice = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();
            // The dictionary is reloaded on every appearance because LoadTranslationsAsync runs
            // from the Appearing handler.
            Task<Dictionary<string, string>> translationsTask = translationsservice.GetPageTranslationsDictionaryAsync("LoginPersonaliseAccessCodeConfirmation");

            Translations = await translationsTask;
        }
               
    }
}
