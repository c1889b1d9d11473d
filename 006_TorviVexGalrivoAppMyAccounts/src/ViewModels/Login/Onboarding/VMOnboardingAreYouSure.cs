using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.Accordlibre.ForgotAccessCode;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;
using Microsoft.Maui.Controls;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.Onboarding
{
    /// <summary>
    /// VMOnboardingAreYouSure.
    /// </summary>
    public class VMOnboardingAreYouSure : PageViewModel
    {
        private INavigation mNavigation;
        private string mNumericId;
        private Dictionary<string, string> mTranslations;

        /// <summary>
        /// Initializes a new instance of the <see cref="VMOnboardingAreYouSure" /> class.
        /// </summary>
        /// <param name="navigation">The navigation.</param>
        /// <param name="page">The page.</param>
        /// <param name="numericId">numericId.</param>
        /// <param name="titleBarInfo">titleBarInfo.</param>
        public VMOnboardingAreYouSure(INavigation navigation, Page page, string numericId, TitleBarDTO titleBarInfo)
            : base(navigation, page, titleBarInfo)
        {
            mNavigation = navigation;
            mNumericId = numericId;
            SetEventHandlers();
            SetCommands();
            SetTags();
        }

        /// <summary>
        /// Sets the commands.
        /// </summary>
        private void SetCommands()
        {
            this.AcceptCommand = new Command(async () => await this.ExecuteAcceptAsync());
            this.RefuseCommand = new Command(async () => await this.ExecuteRefuseAsync());
            this.ForgotCommand = new Command(async () => await this.ExecuteForgotAsync());
        }

        /// <summary>
        /// Sets the tags.
        /// </summary>
        private void SetTags()
        {
            Microsoft.AppCenter.Analytics.Analytics.TrackEvent(this.GetType().FullName);
            this.SetPageTagging(ATInternetTags.ONBOARDING_ARE_YOU_SURE);
        }

        /// <summary>
        /// Sets the property changed event handlers.
        /// </summary>
        private void SetEventHandlers()
        {
            this.Page.Appearing += async (sender, e) => await this.OnAppearingAsync();
        }


        /// <summary>
        /// Executes the prepare bindings functionality.
        /// </summary>
        private async Task OnAppearingAsync()
        {
            await this.LoadTranslationsAsync();
        }

        /// <summary>
        /// Executes the refuse function.
        /// </summary>
        private async Task ExecuteRefuseAsync()
        {
            // A refusal is tagged "ko" before the merge is attempted, so it is counted even when
            // the merge fails.
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag
            (
                ATInternetTags.ONBOARDING_ARE_YOU_SURE_EVENT, GestureAction.Navigate, "ko"
            );
            // Skipping the linking still calls merge with an empty request. The dashboard is
            // reached only when the merge succeeds.
            await this.ShowLoaderAsync();
            MergeResponse mergeResponse = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITokenService>().Merge(new MergeRequest());
            await this.HideLoaderAsync();
            // The response helper is called whatever the outcome and with no retry command, so a
            // failed merge leaves the customer on this screen after the helper runs.
            await ResponseHelper.ProcessUnsuccessfulIsaacResponseAsync(mergeResponse, mNavigation, "", "", null);
            if (mergeResponse.Header.IsSuccess)
            {
                await mNavigation.PushAsync(new Dashboard(string.Empty, string.Empty));
            }
        }

        /// <summary>
        /// Executes the accept function.
        /// </summary>
        private async Task ExecuteAcceptAsync()
        {
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag
            (
                ATInternetTags.ONBOARDING_ARE_YOU_SURE_EVENT, GestureAction.Navigate, "ok"
            );

            // Accepting pops back to the access-code screen, so the customer can go on linking
            // with the same state.
            await mNavigation.PopAsync();
        }

        /// <summary>
        /// Executes the forgot function.
        /// </summary>
        private async Task ExecuteForgotAsync()
        {
           // mNumericId here is whatever the caller passed in. From the access-code screen this is
           // the masked identifier.
           await mNavigation.PushAsync(new Step1(mNumericId));
        }

        /// <summary>
        /// Loads the Translations async.
        /// </summary>
        private async Task LoadTranslationsAsync()
        {
            // Only the page dictionary is loaded. This screen uses no global translations.
            this.Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("OnboardingAreYouSure");
        }

        #region Properties

        /// <summary>
        /// Gets or sets the translations.
        /// </summary>
        /// <value>
        /// The translations.
        /// </value>
        public Dictionary<string, string> Translations
        {
            get
            {
                return mTranslations;
            }

            set
            {
                SetProperty(ref mTranslations, value);
            }
        }

        /// <summary>
        /// Gets or sets the AcceptCommand.
        /// </summary>
        /// <value>
        /// AcceptCommand.
        /// </value>
        public ICommand AcceptCommand { get; set; }

        /// <summary>
        /// Gets or sets the RefuseCommand.
        /// </summary>
        /// <value>
        /// RefuseCommand.
        /// </value>
        public ICommand RefuseCommand { get; set; }

        /// <summary>
        /// Gets or sets the ForgotCommand.
        /// </summary>
        /// <value>
        /// ForgotCommand.
        /// </value>
        public ICommand ForgotCommand { get; set; }
        #endregion
    }
}
