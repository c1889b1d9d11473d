/*
 * Backs a presentation page whose only action replaces the application's main page. On every
 * appearance it loads its page translations and then clears IsBusy. The command sends analytics
 * and tracking events and clears any stored pre-login redirect. It then checks the session. With a
 * current user, the new main page is a NavigationPage around a RootPage asked to open Advantages.
 * Without one, it is a bare RootPage. The disabled and translation-success flags given to the
 * constructor are only passed on to RootPage.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using Microsoft.Maui.Controls;
using Microsoft.AppCenter.Analytics;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using Polly;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Master;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferPlus;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferPlus
{
	/// <summary>
	/// The ViewModel of the Presentation page.
	/// </summary>
	public class VMPresentation : PageViewModel
	{
        #region Variables

        private Contract? mContract;
        private RevolvingAccount? mAccount;
        private INavigation? mNavigation;
        // Indicates if the user should not be able to continue the application;
        private bool mIsDisabled;
        // Indicates if the translation was sucessful and should be added to the application.
        private bool mTranslationSuccess;
        private Dictionary<string, string>? mTranslations;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="VMPresentation"/> class.
        /// </summary>
        /// <param name="navigation">The navigation.</param>
        /// <param name="page">The page.</param>
        /// <param name="isApplicationDisabled">Indicates if the application is disabled.</param>
        /// <param name="translationSuccessful">Indicates if the translation was successful.</param>
        /// <param name="titleBarInfo">The title bar information.</param>
        public VMPresentation(INavigation navigation, Page page, bool isApplicationDisabled, bool translationSuccessful, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            // Stays true until the first Appearing has finished loading translations.
            IsBusy = true;
            mIsDisabled = isApplicationDisabled;
            mTranslationSuccess = translationSuccessful;
            mNavigation = navigation;

            // Tags are sent once per instance at construction, independent of how often the page
            // appears.
            SetCommands();
            SetTags();
            SetEventHandlers(page);
        }
        #endregion

        #region Setup

        private void SetTags()
        {
            // The event is keyed only by this type's full name, with no contract data.
            Analytics.TrackEvent(GetType().FullName);
            SetPageTagging(ATInternetTags.VIREMENT_PRESENTATION_TAG);
        }

        #endregion

        #region Setup Commands
        private void SetCommands()
        {
            GoToLoginCommand = new Command(async () => await GoToLogin());
        }
        #endregion

        #region Commands

        private async Task GoToLogin()
        {
            // Both tracking events are sent before the session is read, so they fire whether or
            // not a user is signed in.
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "demande-virement-+" } });
            //Atinternet tracking
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>()
                .SendEventTag(
                    ATInternetTags.VIREMENT_PRESENTATION_TAG_EVENT,
                    GestureAction.Navigate,
                    "demande-virement-+"
                );
            ISessionService sessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();
            // The pre-login redirect is cleared before either branch replaces the main page.
            sessionService.RedirectBeforeLogin = null;
            if(sessionService.CurrentUser != null)
            {
                // A signed-in user gets a RootPage told to open the Advantages page type, wrapped
                // in a NavigationPage.
                Application.Current.MainPage = new NavigationPage(new RootPage(mTranslationSuccess, mIsDisabled, typeof(Advantages)));
            }
            else
            {
                // With no current user, RootPage gets only the two flags and is not wrapped.
                Application.Current.MainPage = new RootPage(mTranslationSuccess, mIsDisabled);
            }
        }

        #endregion

        #region Event handlers

        private void SetEventHandlers(Page page)
        {
            // Runs on every Appearing, so translations are fetched again each time the page is
            // shown.
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        #endregion

        #region Private methods

        private async Task OnAppearingAsync()
        {
            await LoadTranslationsAsync();
            IsBusy = false;
        }

        private async Task LoadTranslationsAsync()
        {
            // Uses the "TransferPlusPresentationV2" page key for the lookup.
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("TransferPlusPresentationV2");
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the translations.
        /// </summary>
        /// <value>
        /// The translations.
        /// </value>
        public Dictionary<string, string>? Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }
        #endregion

        #region Commands

        /// <summary>
        /// Assigned in SetCommands during construction.
        /// </summary>
        public ICommand GoToLoginCommand { get; set; }
        #endregion

    }
}
