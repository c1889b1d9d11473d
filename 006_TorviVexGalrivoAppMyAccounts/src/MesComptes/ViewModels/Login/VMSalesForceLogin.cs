using System;
using System.Net;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts;
using TorviVex.Galrivo.App.MyAccounts.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Security;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Security.Authentication;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;
using System.Collections.Generic;
using System.Windows.Input;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace MesComptes.ViewModels.Login
{
    /// <summary>
    /// View model for the SalesForce login page.
    /// </summary>
    public class VMSalesForceLogin : PageViewModel
    {
        #region Private properties

        /// <summary>
        /// The username.
        /// </summary>
        string mUsername;

        /// <summary>
        /// The credentials service.
        /// </summary>
        private readonly ICredentialsService mCredentialsService;

        /// <summary>
        /// The session service.
        /// </summary>
        private readonly ISessionService mSessionService;

        /// <summary>
        /// The translations.
        /// </summary>
        private Dictionary<string, string> mTranslations;

        /// <summary>
        /// The global translations.
        /// </summary>
        private Dictionary<string, string> mGlobalTranslations;

        /// <summary>
        /// The token field.
        /// </summary>
        private VMCustomEntryFieldV2 mVMTokenFieldEntry;

        /// <summary>
        /// The token
        /// </summary>
        private string mToken;

        /// <summary>
        /// The continue button colour.
        /// </summary>
        private Color mContinueButtonColour;

        /// <summary>
        /// A value indicating whether the continue button is enabled.
        /// </summary>
        private bool mIsContinueEnabled;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MesComptes.ViewModels.Login.VMSalesForceLogin"/> class.
        /// </summary>
        /// <param name="navigation">Navigation.</param>
        /// <param name="page">Page.</param>
        /// <param name="username">The username.</param>
        /// <param name="titleBarInfo">The title bar information.</param>
        public VMSalesForceLogin(INavigation navigation, Page page, string username, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            // Assign the username.
            mUsername = username.Substring(0, username.Length - 1);

            // Set the colours button.
            ContinueButtonColour = Application.Current.Resources["pinkishGrey"] as Color;
            // Starts disabled. The Token setter turns it on once a non-blank token arrives, either
            // from the clipboard or from typing.
            IsContinueEnabled = false;

            // Retrieve the services.
            mCredentialsService = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>();
            // Services come from the MAUI container. GetService returns null for a type that is
            // not registered.
            mSessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();



            // Set the event handlers.
            SetEventHandlers();



            // Set the commands.
            SetCommands();

            // Track the event
            Analytics.TrackEvent(this.GetType().FullName);

            // Page tagging
            SetPageTagging(ATInternetTags.CONNEXION_LOGIN_SALESFORCE);

        }

        #endregion

        #region Private functions

        /// <summary>
        /// Sets the event handlers.
        /// </summary>
        private void SetEventHandlers()
        {
            // This runs on every appearance, not only the first. Each return to the page reloads
            // the translations, re-reads the clipboard and rebuilds the token field.
            Page.Appearing += async (sender, e) =>
            {
                await OnAppearingAsync();
            };

        }

        /// <summary>
        /// Called on appearing.
        /// </summary>
        /// <returns>The appearing task.</returns>
        private async Task OnAppearingAsync()
        {
            // Translations and the clipboard token must be in place before the field is built,
            // because the field's title and initial text come from them.
            await LoadTranslationsAsync();
        }


        /// <summary>
        /// Loads the translations.
        /// </summary>
        /// <returns>The translations load task.</returns>
        private async Task LoadTranslationsAsync()
        {
            // Retrieve the translations.
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("SalesForceLogin");
            // The Global dictionary supplies the popup title in the no-account branch of
            // ExecuteContinueAsync, so it must be loaded before Continue is tapped.
            GlobalTranslations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("Global");
            // The token is prefilled from the clipboard. Assigning Token re-evaluates the Continue
            // button straight away.
            Token = await Clipboard.Default.GetTextAsync() ?? "";
            // A new field object replaces the previous one, so text typed before leaving the page
            // is replaced by the current clipboard content.
            VMTokenFieldEntry = new VMCustomEntryFieldV2
            {
                Title = Translations["SalesForceLogin_Label_TokenPlaceholder"],
                Text = Token,
                EntryChangedCommand = new Command(() =>
                {
                    // Each edit copies the field text into Token, keeping the button state in step
                    // with the field.
                    UpdateToken();
                })
            };
        }

        /// <summary>
        /// Syncs Token from the field. A missing field or a null text becomes an empty string,
        /// which disables Continue.
        /// </summary>
        public void UpdateToken()
        {
            // The null fallback keeps the Trim call in HandleButtonEnabling working on a non-null
            // string.
            Token = VMTokenFieldEntry?.Text ?? "";

            HandleButtonEnabling();
        }

        /// <summary>
        /// Handles the button enabling.
        /// </summary>
        private void HandleButtonEnabling()
        {
            // A whitespace-only token counts as empty: "   " trims to length 0 and disables the
            // button. The token that is sent stays untrimmed.
            if (Token.Trim().Length > 0)
            {
                // A resource that is missing or is not a Color gives null through the "as" cast.
                ContinueButtonColour = Application.Current.Resources["brightOlive"] as Color;
                IsContinueEnabled = true;
            }
            else
            {
                ContinueButtonColour = Application.Current.Resources["pinkishGrey"] as Color;
                IsContinueEnabled = false;
            }
        }

        /// <summary>
        /// Executes the continue actions.
        /// </summary>
        /// <returns>Continue task.</returns>
        private async Task ExecuteContinueAsync()
        {
            // Check if processing is underway.
            if (IsBusy)
            {
                // Returns without touching IsBusy, so the call already in progress keeps the flag.
                // This drops double taps.
                return;
            }

            // Set the busy flag
            IsBusy = true;

            // Check whether sufficient information has been entered to continue.
            if (mIsContinueEnabled)
            {
                // Show the loader.
                await ShowLoaderAsync();

                // Retrieve the token.
                GetTokenResponse tokenResponse = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITokenService>().PostOAuth(new GetTokenRequest()
                {
                    IsaacToken = Token
                });

                // Hide the loader.
                await HideLoaderAsync();

                // Handle the results.
                await ResponseHelper.ProcessResponseAsync(tokenResponse, Navigation);

                // Check whether the request was successful.
                if (tokenResponse != null)
                {
                    // The session user is replaced only on a successful header. The Id falls back
                    // to PersonNumber when the response has no Id.
                    if (tokenResponse.Header.IsSuccess)
                    {
                        // Set the current user.
                        mSessionService.CurrentUser = new User
                        {
                            Id = tokenResponse.Id ?? tokenResponse.PersonNumber,
                            SubscriberKey = tokenResponse.SubscriberKey,
                            IdentifierType = tokenResponse.IdentifierType,
                            PersonNumber = tokenResponse.PersonNumber,
                            SecureId = tokenResponse.SecureId
                        };

                        // Check whether the enrolled user needs to be unenrolled.
                        if (mCredentialsService.EnrolledUserId != mUsername)
                        {
                            // Runs when the enrolled user differs from the username minus its last
                            // character, which the constructor strips. The request flag is set and
                            // the stored id is cleared before the device is unenrolled.
                            mCredentialsService.IsUnenrollmentRequested = true;
                            mCredentialsService.UpdateEnrolledUserId("");
                            await App.CurrentApp.Handler.MauiContext.Services.GetService<ICAAuthentication>().UnenrollDeviceIfPinExists();
                        }
                    }
                    else
                    {
                        // Clears the session user so no earlier user survives a failed exchange.
                        mSessionService.CurrentUser = null;

                        // A 500 goes through the generic unsuccessful-response handling and ends
                        // processing here.
                        if (tokenResponse.Header.ResponseCode == HttpStatusCode.InternalServerError)
                        {
                            await ResponseHelper.ProcessUnsuccessfulResponseAsync(tokenResponse, Navigation);
                            IsBusy = false;
                            return;
                        }
                        else if (tokenResponse.Header.ResponseCode == HttpStatusCode.Unauthorized && tokenResponse.Header.ResponseMessage == "no_account")
                        {
                            // A 401 with the exact message "no_account" shows a dedicated popup
                            // instead of the login flow.
                            var noAccountInfo = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslationAsync("LoginNoAccountPopup", "LoginNoAccountPopup_Label_Info");

                            // The title lookup throws KeyNotFoundException if "Global_Label_Title"
                            // is missing from the Global dictionary.
                            await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().LoginNoAccountPopup(Navigation, GlobalTranslations["Global_Label_Title"], noAccountInfo);
                            IsBusy = false;
                            return;
                        }
                    }
                }
                else if (tokenResponse == null)
                {
                    // A null response is turned into a failed login, so the success branch below
                    // is skipped.
                    tokenResponse = new GetTokenResponse
                    {
                        LoginStatus = LoginStatus.Failed
                    };
                }

                // If successful, redirect to the home screen.
                if (tokenResponse?.LoginStatus == LoginStatus.Successful)
                {
                    // Track the login event.
                    App.CurrentApp.Handler.MauiContext.Services.GetService<IAppsFlyerTracker>()
                        .TrackEvent("login", null);

                    // Only the NotApplicable identifier status redirects to the home screen. For
                    // other statuses this method does nothing further after the login event.
                    if (tokenResponse.IdentifierStatus == IdentifierStatus.NotApplicable)
                    {
                        await RedirectionHelper.RedirectAfterLogin(Navigation);
                    }
                }
            }
            
            // Terminate processing.
            IsBusy = false;
        }

        /// <summary>
        /// Sets the commands.
        /// </summary>
        private void SetCommands()
        {
            // Wraps the async continue flow. IsBusy inside it guards against overlapping runs.
            ContinueCommand = new Command(async () =>
            {
                await ExecuteContinueAsync();
            });
        }

        #endregion
        
        #region Public properties

        /// <summary>
        /// Gets or sets the translations.
        /// </summary>
        /// <value>The translations.</value>
        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set { SetProperty(ref mTranslations, value); }
        }

        /// <summary>
        /// Gets or sets the global translations.
        /// </summary>
        /// <value>The global translations.</value>
        public Dictionary<string, string> GlobalTranslations
        {
            get { return mGlobalTranslations; }
            set { SetProperty(ref mGlobalTranslations, value); }
        }

        /// <summary>
        /// Gets or sets the token field.
        /// </summary>
        /// <value>The token field.</value>
        public VMCustomEntryFieldV2 VMTokenFieldEntry
        {
            get { return mVMTokenFieldEntry; }
            set { SetProperty(ref mVMTokenFieldEntry, value); }
        }

        /// <summary>
        /// The setter also re-evaluates the button, so every assignment updates Continue, including
        /// the clipboard prefill.
        /// </summary>
        public string Token
        {
            get
            {
                return mToken;
            }
            set
            {
                SetProperty(ref mToken, value);
                // Must run after SetProperty, because it reads the new token.
                HandleButtonEnabling();
            }
        }

        /// <summary>
        /// Gets or sets the continue button colour.
        /// </summary>
        /// <value>The continue button colour.</value>
        public Color ContinueButtonColour
        {
            get { return mContinueButtonColour; }
            set { SetProperty(ref mContinueButtonColour, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the continue button is enabled.
        /// </summary>
        /// <value><c>true</c> if continue button is enabled; otherwise, <c>false</c>.</value>
        public bool IsContinueEnabled
        {
            get { return mIsContinueEnabled; }
            set { SetProperty(ref mIsContinueEnabled, value); }
        }

        /// <summary>
        /// Gets or sets the continue command.
        /// </summary>
        /// <value>The continue command.</value>
        public ICommand ContinueCommand { get; set; }

        /// <summary>
        /// Gets or sets the cancel command.
        /// </summary>
        /// <value>The cancel command.</value>
        public ICommand CancelCommand { get; set; }

        #endregion
    }
}
