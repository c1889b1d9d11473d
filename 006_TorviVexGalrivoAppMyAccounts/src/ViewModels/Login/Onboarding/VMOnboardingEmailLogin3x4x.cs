/*
 * Runs an email-and-password login step inside onboarding. The Password setter turns the continue
 * button on or off, and ValidateCommand makes three calls in order through the token service taken
 * from the app's service provider: init token, password step, then merge. A successful merge
 * resets the stored credentials, sets a session user and opens the onboarding success page. Each
 * failure branch either shows a popup, opens another page, or hands the response to
 * ResponseHelper. Translations are fetched each time the page appears, so the error popup and the
 * heading need at least one Appearing before they can work.
 */
using Application = Microsoft.Maui.Controls.Application;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.Login;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.Email.ForgotPassword;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.Onboarding;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Graphics;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.Onboarding
{
    public class VMOnboardingEmailLogin3x4x : PageViewModel
    {
        #region DataMembers

        private INavigation mNavigation;

        /// <summary>
        /// This class only passes this value on to the blocked-account page.
        /// </summary>
        private int mAuthenticationType;

        private string mEmail;

        /// <summary>
        /// At failure time this chooses between the eligible and pending error tags, and it also
        /// picks the tag variant for the email-sent page.
        /// </summary>
        private bool mIsEligibleOrPending;

        private Dictionary<string, string> mTranslations;

        private Dictionary<string, string> mGlobalTranslations;

        private string mPassword;

        private bool mIsContinueEnabled;

        private Color mContinueButtonColour;

        private string mTextHeading;

        #endregion

        #region Constructor

        public VMOnboardingEmailLogin3x4x(INavigation navigation, Page page, string email, int authenticationType, bool isEligibleOrPending, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mNavigation = navigation;
            mAuthenticationType = authenticationType;
            mEmail = email;
            mIsEligibleOrPending = isEligibleOrPending;
            // The button starts in the disabled colour, and the Password setter switches it to
            // brightOlive once any text is entered.
            ContinueButtonColour = (Color)Application.Current.Resources["pinkishGrey"];
            // The Appearing handler is attached here, so translations and the heading reload on
            // every appearance, not just once.
            SetEventHandlers();
            SetCommands();
            SetTags();
        }

        #endregion

        #region Methods

        private void SetCommands()
        {
            ValidateCommand = new Command(async () => await ExecuteValidateAsync());
            ForgotPasswordCommand = new Command(async () => await ExecuteForgotPasswordAsync());
        }

        private void SetTags()
        {
            Analytics.TrackEvent(GetType().FullName);
            // The same tag constant is used again as a format string with other values in the
            // activation and verification branch.
            SetPageTagging(ATInternetTags.ONBOARDING_EMAIL_LOGIN_3X4X, new string[] { "ok-avec-fusion" });
        }

        private void SetEventHandlers()
        {
            Page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        private async Task OnAppearingAsync()
        {
            await LoadTranslationsAsync();
        }

        private async Task ExecuteValidateAsync()
        {
            // When the password is empty a tap does nothing, and no loader is shown.
            if (IsContinueEnabled)
            {
               await ShowLoaderAsync();

                // Step one opens an authentication flow with the email as an EML factor, and its
                // FlowId ties the password step to this flow.
                GetInitTokenResponse res = await ((App)App.CurrentApp).Handler.MauiContext.Services.GetService<ITokenService>().GetInitTokenAsync(new GetInitTokenRequest { FactorType = "EML", FactorValue = mEmail});

                // The tag is chosen before any call can fail, and only the incorrect-credentials
                // popup branch uses it.
                string errorTag = mIsEligibleOrPending ? ATInternetTags.ONBOARDING_EMAIL_LOGIN_3X4X_ERROR_ELIGIBLE : ATInternetTags.ONBOARDING_EMAIL_LOGIN_3X4X_ERROR_PENDING;

                if (res.Header.IsSuccess)
                {
                    // Step two sends the typed password as the EMAIL_PASSWORD step of the flow
                    // opened above.
                    GetTokenResponse completeAuthResponse = await ((App)App.CurrentApp).Handler.MauiContext.Services.GetService<ITokenService>().GetTokenAsync(new GetTokenRequest 
                    {
                        FlowId = res.FlowId,
                        StepType = "EMAIL_PASSWORD",
                        Password = Password
                    });

                     if (completeAuthResponse.Header.IsSuccess)
                     {
                        // Step three sends an empty merge request, and its response supplies every
                        // identifier used for the new session user.
                        MergeResponse mergeResponse = await ((App)App.CurrentApp).Handler.MauiContext.Services.GetService<ITokenService>().Merge(new MergeRequest());

                        // On success the stored credentials are reset to the email with zero,
                        // empty and false settings, and the saved password is invalidated. After
                        // that, CurrentUser is replaced with the merge identifiers.
                        if (mergeResponse.Header.IsSuccess)
                        {
                            ((App)App.CurrentApp).Handler.MauiContext.Services.GetService<ICredentialsService>().UpdateCredentialSettings(mEmail, 0, "", false, false);
                            ((App)App.CurrentApp).Handler.MauiContext.Services.GetService<ICredentialsService>().InvalidatePassword();

                            ((App)App.CurrentApp).Handler.MauiContext.Services.GetService<ISessionService>().CurrentUser = new Model.Security.User
                            {
                                Id = mergeResponse.Id,
                                SubscriberKey = mergeResponse.SubscriberKey,
                                IdentifierType = mergeResponse.IdentifierType,
                                PersonNumber = mergeResponse.PersonNumber,
                                SecureId = mergeResponse.SecureId
                            };
                            // Every branch under the password step hides the loader first, before
                            // any page push, popup or handler call.
                            await HideLoaderAsync();
                            
                            await mNavigation.PushAsync(new OnboardingSuccess(mEmail, false));
                        }
                        else
                        {
                            await HideLoaderAsync();

                            // If the merge fails, ResponseHelper handles the response, and the
                            // command passed in pops to the root of the navigation stack.
                            await ResponseHelper.ProcessUnsuccessfulIsaacResponseAsync(mergeResponse, mNavigation, "", "",
                                new Command(async () => { await mNavigation.PopToRootAsync(); }));
                        }
                     }
                     else
                     {
                        await HideLoaderAsync();

                        // A response whose message is in this list gets the same incorrect email
                        // or password popup, whichever of these errors it is.
                        List<string> possibleErrors = new List<string> { "INVALID_FIELD", "AUTHENTICATION_FLOW_NOT_FOUND", "INVALID_ACTION", "AUTHENTICATION_FLOW_EXPIRED", "STEP_ERROR", "DIGITAL_IDENTITY_NOT_FOUND", "AUTHENTICATION_FACTOR_NOT_FOUND", "AUTHENTICATION_FACTOR_REVOKED", "LOGIN_FAILED" };

                        if (possibleErrors.Contains(completeAuthResponse.Header.ResponseMessage))
                        {
                            // Show an error popup that the email/password is incorrect
                            SetPageTagging(errorTag, new string[] { });

                            // This reads keys from both dictionaries, so it relies on translations
                            // loaded by an earlier Appearing. The OK label is upper-cased.
                            await ServiceProviderServiceExtensions.GetService<INativePages>(((App)App.CurrentApp).Handler.MauiContext.Services).ConfirmDialogPopup(Navigation, new VMConfirmDialog(Translations["OnboardingEmailLogin3x4x_ErrorPopup_Label_PopupTitle"], Translations["OnboardingEmailLogin3x4x_ErrorPopup_Label_PopupInformation"], GlobalTranslations["OKButton"].ToUpper(), "", null, "", 260, 16, "8a000000", ""));
                        }
                        // Email is blocked
                        else if (completeAuthResponse.Header.ResponseMessage == "AUTHENTICATION_FACTOR_BLOCKED")
                        {
                            // For a blocked factor, the blocked-account page opens with the email,
                            // the authentication type and a label naming this screen.
                            await mNavigation.PushAsync(new ISAACBlockedAccount(mEmail, mAuthenticationType, "Onboarding3x4xEmailLogin"));
                        }
                        // Email isn't activated or hasn't been verified
                        else if (completeAuthResponse.Header.ResponseMessage == "AUTHENTICATION_FACTOR_NOT_ACTIVATED" || completeAuthResponse.Header.ResponseMessage == "AUTHENTICATION_FACTOR_NOT_VERIFIED")
                        {
                            // For example, AUTHENTICATION_FACTOR_NOT_ACTIVATED gives
                            // EML_ACTIVATION, and AUTHENTICATION_FACTOR_NOT_VERIFIED gives
                            // EML_VERIFICATION.
                            string actionFlowType = completeAuthResponse.Header.ResponseMessage == "AUTHENTICATION_FACTOR_NOT_ACTIVATED"
                                ? "EML_ACTIVATION"
                                : "EML_VERIFICATION";

                            // This starts the matching action flow for the email factor. The
                            // loader was already hidden, so none is shown during this call.
                            GetInitActionFlowResponse initActionFlowResponse = await ((App)App.CurrentApp).Handler.MauiContext.Services.GetService<ITokenService>().InitActionFlow(new GetInitActionFlowRequest
                            {
                                ActionType = actionFlowType,
                                FactorType = "EML",
                                FactorValue = mEmail
                            });

                            // For example, eligible with EML_ACTIVATION formats the page tag with
                            // ok-sans-fusion, and eligible with EML_VERIFICATION uses
                            // envoi-email-verif. Pending uses the fixed SENT tag for both.
                            if (initActionFlowResponse.Header.IsSuccess)
                            {
                                // Tag the different types of email confirmation pages that handle this case
                                string tag = mIsEligibleOrPending
                                    ? actionFlowType == "EML_ACTIVATION"
                                        ? string.Format(ATInternetTags.ONBOARDING_EMAIL_LOGIN_3X4X, "ok-sans-fusion")
                                        : string.Format(ATInternetTags.ONBOARDING_EMAIL_LOGIN_3X4X, "envoi-email-verif")
                                    : ATInternetTags.ONBOARDING_EMAIL_LOGIN_3X4X_SENT;

                                await mNavigation.PushAsync(new GenericSuccess(mEmail, SuccessMessageType.EmailSent.ToString(), tag, null));
                            }
                            else
                            {
                                // The fallback command opens the login page with the email.
                                await ResponseHelper.ProcessUnsuccessfulIsaacResponseAsync(initActionFlowResponse, mNavigation, "", "",
                                    new Command(async () =>
                                    {
                                        await mNavigation.PushAsync(new Views.Login.Login(mEmail));
                                    }));
                            }
                        }
                        else
                        {
                            // Any other message goes to the generic handler, which gets no
                            // fallback command.
                            await ResponseHelper.ProcessUnsuccessfulResponseAsync(completeAuthResponse, mNavigation, "", "");
                        }
                     }
                }
                else
                {
                    // When the init call fails, the loader is hidden only after the handler
                    // returns, unlike the branches above.
                    await ResponseHelper.ProcessUnsuccessfulIsaacResponseAsync(res, mNavigation, "", "",
                        new Command(async () =>
                        {
                            await mNavigation.PushAsync(new Views.Login.Login(mEmail));
                        }));

                   await HideLoaderAsync();
                }
            }
        }

        private async Task ExecuteForgotPasswordAsync()
        {
            // Opens the forgot-password page with the same email.
            await mNavigation.PushAsync(new ForgotPassword(mEmail));
        }

        private async Task LoadTranslationsAsync()
        {
            Translations = await ((App)App.CurrentApp).Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("OnboardingEmailLogin3x4x");
            GlobalTranslations = await ((App)App.CurrentApp).Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("Global");
            // The |EMAIL| placeholder in the heading is replaced with the masked form of the
            // address, not the raw one.
            TextHeading = Translations["OnboardingEmailLogin3x4x_Heading_Text"].Replace("|EMAIL|", StringOperations.MaskEmailAddress(mEmail));
        }

        #endregion

        #region Properties

        public string TextHeading
        {
            get => mTextHeading;
            set => SetProperty(ref mTextHeading, value);
        }

        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        public Dictionary<string, string> GlobalTranslations
        {
            get => mGlobalTranslations;
            set => SetProperty(ref mGlobalTranslations, value);
        }

        public string Password
        {
            get => mPassword;
            set
            {
                SetProperty(ref mPassword, value);
             
                // Any non-empty text enables continue, and clearing the field disables it and
                // greys the button again.
                if(value.Length > 0)
                {
                    ContinueButtonColour = (Color)Application.Current.Resources["brightOlive"];
                    IsContinueEnabled = true;
                }
                else
                {
                    ContinueButtonColour = (Color)Application.Current.Resources["pinkishGrey"];
                    IsContinueEnabled = false;
                }
            }
        }

        public bool IsContinueEnabled
        {
            get => mIsContinueEnabled;
            set => SetProperty(ref mIsContinueEnabled, value);
        }

        public Color ContinueButtonColour
        {
            get => mContinueButtonColour;
            set => SetProperty(ref mContinueButtonColour, value);
        }

        public ICommand ValidateCommand { get; set; }

        public ICommand ForgotPasswordCommand { get; set; }

        #endregion
    }
}
