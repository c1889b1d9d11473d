/*
 * Drives the card activation error screen. The constructor records the error type, sends the page
 * tag, and wires the return command and the page lifecycle handlers. On each appearance it loads
 * the "Activation_StepError" translations and picks the message; the 400 error type also sets a
 * flag so that leaving the page redirects home. The return command sends the click tags, then goes
 * home for the 400 case. Otherwise it pushes the current contract's detail page, or the dashboard
 * when there is no contract.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using Microsoft.Maui.Controls;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using Microsoft.AppCenter.Analytics;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Num.Activation
{
    public class VMStepError : PageViewModel
    {
        /// <summary>
        /// Only the exact string "CardActivationError_400" selects the attempts path; any other
        /// value, including null, takes the service-error path for tagging, message and navigation.
        /// </summary>
        private string mErrorType;
        private INavigation mNavigation;
        /// <summary>
        /// Set only when translations load for the 400 error and never reset, so every later
        /// Disappearing of the page redirects home.
        /// </summary>
        private bool mIsDisconnected = false;
        private Dictionary<string, string> mTranslations;
        private string mDescription;
        private string mButtonText;

        public VMStepError(INavigation navigation, Page page, string errorType, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mErrorType = errorType;
            mNavigation = navigation;
            Analytics.TrackEvent(this.GetType().FullName, null);

            // Chosen once at construction, with the same 400 test used later for the click tag and
            // the navigation choice.
            SetPageTagging((mErrorType == "CardActivationError_400") ?
                ATInternetTags.NUM_CARD_ACTIVATION_ERROR_ATTEMPTS_TAG : ATInternetTags.NUM_CARD_ACTIVATION_ERROR_SERVICE_TAG, Array.Empty<string>());

            SetCommands();

            SetEventHandlers();
        }

        private void SetCommands()
        {
            ReturnCommand = new Command(async () => await ExecuteReturnAsync());
        }

        private void SetEventHandlers()
        {
            // Both handlers are attached to the page passed in, so translations and the message
            // are reloaded every time that page appears.
            Page.Appearing += async (sender, e) => await OnAppearingAsync();
            Page.Disappearing += async (sender, e) => await OnDisappearing();
        }

        private async Task OnDisappearing()
        {
            if(mIsDisconnected)
            {
                await XamarinOperations.RedirectToHomeAsync(mNavigation);
            }
        }

        private async Task OnAppearingAsync()
        {
            await LoadTranslationsAsync();
        }

        private async Task LoadTranslationsAsync()
        {
            // The keys read below use the dictionary indexer, so each must be present in the
            // dictionary returned for this page key.
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("Activation_StepError");

            // For the 400 error the flag is set before the message is shown, so leaving the page
            // by any route after loading triggers the home redirect.
            if (mErrorType == "CardActivationError_400")
            {
                mIsDisconnected = true;
                Description = Translations["Activation_StepError_Label_400Message"];
            }
            else
                Description = Translations["Activation_StepError_Label_403Message"];

            ButtonText = Translations["Activation_StepError_Button_Finish"];
        }

        public Dictionary<string, string> Translations 
        { 
            get { return mTranslations; } 
            set { SetProperty(ref mTranslations, value); }
        }

        public string Description 
        { 
            get { return mDescription; }
            set { SetProperty(ref mDescription, value); }
        }

        public string ButtonText 
        { 
            get { return mButtonText; }
            set { SetProperty(ref mButtonText, value); }
        }

        private async Task ExecuteReturnAsync()
        {
            Analytics.TrackEvent(this.GetType().FullName, new Dictionary<string, string>() { { "ACTION", "Navigate" }, { "BUTTON", "terminer" } });

            // Analytics and the tracker tag are both sent before any navigation starts.
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(
            (mErrorType == "CardActivationError_400") ?
            ATInternetTags.NUM_CARD_ACTIVATION_ERROR_ATTEMPTS_CLICK : ATInternetTags.NUM_CARD_ACTIVATION_ERROR_SERVICE_CLICK, GestureAction.Navigate, "terminer");

            if (mErrorType == "CardActivationError_400")
            {
                await XamarinOperations.RedirectToHomeAsync(mNavigation);
            }
            else
            {
                // With no current contract, the dashboard is pushed with two empty strings as its
                // arguments.
                var currentContract = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract;
                if (currentContract != null)
                {
                    await Navigation.PushAsync(new Detail(currentContract, null));
                }
                else
                {
                    await Navigation.PushAsync(new Dashboard("", ""));
                }
            }
        }

        public ICommand ReturnCommand { get; set; }
    }
}
