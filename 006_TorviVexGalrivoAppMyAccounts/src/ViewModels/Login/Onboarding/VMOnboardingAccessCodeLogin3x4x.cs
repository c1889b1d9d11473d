using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Security;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.Login;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.Accordlibre.ForgotAccessCode;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.Onboarding;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Keyboards;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.Onboarding
{
    /// <summary>
    /// VMOnboardingAccessCodeLogin3x4x.
    /// </summary>
    public class VMOnboardingAccessCodeLogin3x4x : PageViewModel
    {
        /// <summary>
        /// The navigation.
        /// </summary>
        private INavigation mNavigation;

        /// <summary>
        /// The email.
        /// </summary>
        private string mEmail;

        /// <summary>
        /// The authentication type.
        /// </summary>
        private int mAuthenticationType;

        /// <summary>
        /// The unmasked numeric identifier.
        /// </summary>
        private string mUnmaskedNumerId;

        /// <summary>
        /// The translations.
        /// </summary>
        private Dictionary<string, string> mTranslations;

        /// <summary>
        /// The global translations.
        /// </summary>
        private Dictionary<string, string> mGlobalTranslations;

        /// <summary>
        /// The access code.
        /// </summary>
        private string mAccessCode;

        /// <summary>
        /// The continue button colour.
        /// </summary>
        private Color mContinueButtonColour;

        /// <summary>
        /// The continue is enabled.
        /// </summary>
        private bool mIsContinueEnabled;

        /// <summary>
        /// The VMNumericKeyboard.
        /// </summary>
        private VMNumericKeyboard mVMNumericKeyboard;

        /// <summary>
        /// The VMRatingsEntry.
        /// </summary>
        private VMRatingsEntry mVMRatingsEntry;

        /// <summary>
        /// The numeric identifier.
        /// </summary>
        private string mNumericId;

        /// <summary>
        /// The maximum stars.
        /// </summary>
        private static int mMaxStars = 5;

        /// <summary>
        /// Initializes a new instance of the <see cref="VMOnboardingAccessCodeLogin3x4x" /> class.
        /// </summary>
        /// <param name="navigation">The navigation.</param>
        /// <param name="page">The page.</param>
        /// <param name="numericId">The numeric identifier.</param>
        /// <param name="email">The email.</param>
        /// <param name="authenticationType">The authentication type.</param>
        /// <param name="titleBarInfo">The title bar information.</param>
        public VMOnboardingAccessCodeLogin3x4x(INavigation navigation, Page page, string numericId, string email, int authenticationType, TitleBarDTO titleBarInfo)
            : base(navigation, page, titleBarInfo)
        {
            mNavigation = navigation;
            mAuthenticationType = authenticationType;
            mEmail = email;
            AccessCode = "";
            // The full identifier is kept apart from the masked one because it is the value sent
            // as the factor in the init-token request.
            mUnmaskedNumerId = numericId;
            // Only the last four characters of the identifier are kept for display, shown after
            // five asterisks. For example, "12345678" is shown as "*****5678". An identifier
            // shorter than four characters makes Substring throw, so callers must pass at least
            // four.
            numericId = numericId.Substring(numericId.Length - 4);
            NumericId = "*****" + numericId;
            VMNumericKeyboard = new VMNumericKeyboard();
            // The entry shows up to mMaxStars stars, so the on-screen count and the length limit
            // on the access code stay tied to the same five.
            VMRatingsEntry = new VMRatingsEntry(mMaxStars, true, "ratingsentry_button_backspace", 5, true, 14, 15);
            VMRatingsEntry.IsFocused = true;
            SetEventHandlers();
            SetCommands();
            SetTags();
            // The button starts grey because AccessCode was set to an empty string above. The
            // setter already picks grey for a length other than five; this line sets it again
            // after the resources are in place.
            ContinueButtonColour = (Color)Application.Current.Resources["pinkishGrey"];
        }

        /// <summary>
        /// Sets the commands.
        /// </summary>
        private void SetCommands()
        {
            this.VMNumericKeyboard.NumberButtonPressed = new Command((number) =>
            {
                this.ExecuteUpdateAccessCodeNumber((int)number);
            });
            this.VMRatingsEntry.BackspaceButtonCommand = new Command(() =>
            {
                this.ExecuteUpdateAccessCodeBackspace();
            });
            this.ContinueCommand = new Command(async () => await this.ExecuteContinueAsync());
            this.LoginFailedCommand = new Command(() => this.ExecuteLoginFailed());
            this.ForgotAccessCodeTapCommand = new Command(async () => await this.ExecuteAccessCodePasswordAsync());
            this.ClearPasswordCommand = new Command(() => this.ClearPassword());
            NotMyAccountCommand = new Command(async () => await ExecuteNotMyAccountCommandAsync());
        }

        /// <summary>
        /// Sets the tags.
        /// </summary>
        private void SetTags()
        {
            Microsoft.AppCenter.Analytics.Analytics.TrackEvent(this.GetType().FullName);
            this.SetPageTagging(ATInternetTags.ONBOARDING_IAD_LOGIN_3X4X, "mdp");
        }

        /// <summary>
        /// Executes the login failed.
        /// </summary>
        private void ExecuteLoginFailed()
        {
            AccessCode = "";
            this.VMRatingsEntry.UpdateStars(AccessCode.Length, "green");
        }

        /// <summary>
        /// Executes the continue.
        /// </summary>
        private async Task ExecuteContinueAsync()
        {
            // The enabled flag is recomputed from the code length and the current flag, so the
            // command does nothing unless exactly five digits have been typed and no earlier
            // request is still running.
            IsContinueEnabled = mIsContinueEnabled && AccessCode.Length == mMaxStars;

            if (mIsContinueEnabled)
            {
                // The backing field is cleared directly, without raising a property change. A
                // second tap while the requests are running therefore finds the flag false and
                // returns at once, but the bound button is not greyed out.
                mIsContinueEnabled = false;
                await ShowLoaderAsync();
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.ONBOARDING_IAD_LOGIN_3X4X_EVENT, GestureAction.Navigate);

                ITokenService tokenService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITokenService>();
                GetInitTokenResponse initAuthResponse = await tokenService.GetInitTokenAsync(new GetInitTokenRequest()
                {
                    FactorType = "IAD",
                    FactorValue = mUnmaskedNumerId
                });

                if (initAuthResponse.Header.IsSuccess)
                {
                    GetTokenResponse completeAuthResponse = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITokenService>().GetTokenAsync(new GetTokenRequest()
                    {
                        FlowId = initAuthResponse.FlowId,
                        StepType = "IAD_ACCESS_CODE",
                        Password = AccessCode
                    });

                    if (completeAuthResponse.Header.IsSuccess)
                    {
                        //Merge
                        MergeResponse mergeResponse = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITokenService>().Merge(new MergeRequest());
                        // The loader is hidden before the merge result is checked, so it is also
                        // gone before any error handling shows a dialog or navigates.
                        await HideLoaderAsync();
                        if (mergeResponse.Header.IsSuccess)
                        {
                            // On a successful merge, the session user is replaced with the
                            // identity returned by the merge. The success screen is pushed only
                            // after this is set.
                            var load = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();
                            load.CurrentUser = new User()
                            {
                                Id = mergeResponse.Id,
                                SubscriberKey = mergeResponse.SubscriberKey,
                                IdentifierType = mergeResponse.IdentifierType,
                                PersonNumber = mergeResponse.PersonNumber,
                                SecureId = mergeResponse.SecureId
                            };
                            await mNavigation.PushAsync(new OnboardingSuccess(mEmail, true));
                        }
                        else
                        {
                            await ResponseHelper.ProcessUnsuccessfulIsaacResponseAsync(
                                mergeResponse,
                                mNavigation,
                                "",
                                "",
                                new Command(async () => { await RedirectToLoginScreen(); }));
                        }
                    }
                    else
                    {
                        await HideLoaderAsync();
                        // These response messages all end in the same generic error popup, with
                        // the page tagged "ko", and the customer stays on this screen. A blocked
                        // factor is handled apart, on its own screen. Any other message goes to
                        // the shared response helper.
                        if (new List<string>()
                        {
                            "INVALID_FIELD",
                            "AUTHENTICATION_FLOW_NOT_FOUND",
                            "INVALID_ACTION",
                            "AUTHENTICATION_FLOW_EXPIRED",
                            "STEP_ERROR",
                            "DIGITAL_IDENTITY_NOT_FOUND",
                            "AUTHENTICATION_FACTOR_NOT_FOUND",
                            "AUTHENTICATION_FACTOR_REVOKED",
                            "LOGIN_FAILED"
                        }.Contains(completeAuthResponse.Header.ResponseMessage))
                        {
                            this.SetPageTagging(ATInternetTags.ONBOARDING_IAD_LOGIN_3X4X, "ko");
                            await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(mNavigation,
                                new VMConfirmDialog(
                                    Translations["OnboardingAccessCodeLogin3x4x_ErrorPopup_Label_PopupTitle"],
                                    Translations["OnboardingAccessCodeLogin3x4x_ErrorPopup_Label_PopupInformation"],
                                    GlobalTranslations["OKButton"],
                                    "",
                                    null,
                                    "",
                                    260,
                                    16,
                                    "8a000000",
                                    ""));
                        }
                        else if (completeAuthResponse.Header.ResponseMessage == "AUTHENTICATION_FACTOR_BLOCKED")
                        {
                            // The blocked-account screen is given the masked identifier, not the
                            // full one.
                            await mNavigation.PushAsync(new ISAACBlockedAccount(NumericId, mAuthenticationType, "Onboarding3x4xIADLogin"));
                        }
                        else
                        {
                            await ResponseHelper.ProcessUnsuccessfulResponseAsync(
                                completeAuthResponse,
                                mNavigation,
                                "",
                                "");
                        }
                    }
                }
                else
                {
                    await HideLoaderAsync();
                    await ResponseHelper.ProcessUnsuccessfulIsaacResponseAsync(
                        initAuthResponse,
                        mNavigation,
                        "",
                        "",
                        new Command(async () => { await RedirectToLoginScreen(); }));
                }

                // The guard is lifted on every path that reaches here, including after an error
                // dialog, so the customer can try again. If any awaited call throws, this line is
                // skipped and the flag stays false until AccessCode is set again.
                mIsContinueEnabled = true;
            }
        }

        /// <summary>
        /// Executes the access code password.
        /// </summary>
        private async Task ExecuteAccessCodePasswordAsync()
        {
            // mNumericId holds the masked value set in the constructor, so the next screen gets
            // "*****" plus the last four digits.
            await Navigation.PushAsync(new Step1(mNumericId));
        }

        /// <summary>
        /// Executes the not my account.
        /// </summary>
        private async Task ExecuteNotMyAccountCommandAsync()
        {
            await Navigation.PushAsync(new OnboardingAreYouSure(mNumericId));
        }

        /// <summary>
        /// Sets the property changed event handlers.
        /// </summary>
        private void SetEventHandlers()
        {
            // Translations are loaded on every Appearing event, not once. Until the first load
            // ends, Translations and GlobalTranslations are null, so the error dialog and the
            // entry label depend on the page having appeared first.
            this.Page.Appearing += async (sender, e) => await this.OnAppearingAsync();
        }

        /// <summary>
        /// Clears the password.
        /// </summary>
        public void ClearPassword()
        {
            // Setting AccessCode also resets the button colour and raises the property change. The
            // field write after it only repeats the false value without raising a change.
            this.AccessCode = "";
            this.mIsContinueEnabled = false;
        }

        /// <summary>
        /// Executes the prepare bindings functionality.
        /// </summary>
        private async Task OnAppearingAsync()
        {
            await this.LoadTranslationsAsync();
        }

        /// <summary>
        /// Loads the Translations async.
        /// </summary>
        private async Task LoadTranslationsAsync()
        {
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("OnboardingAccessCodeLogin3x4x");
            GlobalTranslations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("Global");
            VMRatingsEntry.EntryLabel = Translations["OnboardingAccessCodeLogin3x4x_Placeholder_AccessCode"];
        }

        /// <summary>
        /// Execute number function.
        /// </summary>
        private void ExecuteUpdateAccessCodeNumber(int number)
        {
            // Extra digits beyond five are ignored, not appended, so the code never grows past
            // mMaxStars.
            if (AccessCode.Length < mMaxStars)
            {
                AccessCode += number.ToString();
                VMRatingsEntry.UpdateStars(AccessCode.Length, "green");
            }
        }

        /// <summary>
        /// Execute Backspace function.
        /// </summary>
        private void ExecuteUpdateAccessCodeBackspace()
        {
            if (AccessCode.Length >= 1)
            {
                // Backspace clears the whole code, not just the last digit. Any non-empty code
                // goes back to zero stars.
                AccessCode = "";
                VMRatingsEntry.UpdateStars(AccessCode.Length, "green");
            }
        }

        /// <summary>
        /// Executes the redirect to login screen.
        /// </summary>
        private async Task RedirectToLoginScreen()
        {
            // This depends on the session already holding a CurrentUser. With none set, reading Id
            // throws.
            await Navigation.PushAsync(new Views.Login.Login(App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentUser.Id));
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
        /// Gets or sets the global translations.
        /// </summary>
        /// <value>
        /// The global translations.
        /// </value>
        public Dictionary<string, string> GlobalTranslations
        {
            get
            {
                return mGlobalTranslations;
            }

            set
            {
                SetProperty(ref mGlobalTranslations, value);
            }
        }

        /// <summary>
        /// Gets or sets the ContinueCommand.
        /// </summary>
        /// <value>
        /// ContinueCommand.
        /// </value>
        public ICommand ContinueCommand { get; set; }

        /// <summary>
        /// Gets or sets the <see cref="ICommand" />.
        /// </summary>
        /// <value>
        /// ClearPasswordCommand.
        /// </value>
        public ICommand ClearPasswordCommand { get; set; }

        /// <summary>
        /// Gets or sets the LoginFailedCommand.
        /// </summary>
        /// <value>
        /// The <see cref="ICommand" />.
        /// </value>
        public ICommand LoginFailedCommand { get; set; }

        /// <summary>
        /// Gets or sets the access TapCommand.
        /// </summary>
        /// <value>
        /// The access TapCommand.
        /// </value>
        public ICommand ForgotAccessCodeTapCommand { get; set; }

        /// <summary>
        /// Gets or sets the NotMyAccountTappedCommand.
        /// </summary>
        /// <value>
        /// The NotMyAccountTappedCommand.
        /// </value>
        public ICommand NotMyAccountCommand { get; set; }

        /// <summary>
        /// Gets or sets the AccessCode.
        /// </summary>
        /// <value>
        /// The AccessCode.
        /// </value>
        public string AccessCode
        {
            get
            {
                return mAccessCode;
            }

            set
            {
                // Every assignment decides the Continue state, so any path that changes the code
                // keeps the colour and the enabled flag in step: exactly five characters means
                // green and enabled, any other length means grey and disabled. Assigning null
                // throws when Length is read.
                SetProperty(ref mAccessCode, value);
                if (value.Length == mMaxStars)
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

        /// <summary>
        /// Gets or sets the NumericId.
        /// </summary>
        /// <value>
        /// The NumericId.
        /// </value>
        public string NumericId
        {
            get
            {
                return mNumericId;
            }

            set
            {
                SetProperty(ref mNumericId, value);
            }
        }

        /// <summary>
        /// Gets or sets the ContinueButtonColour.
        /// </summary>
        /// <value>
        /// The ContinueButtonColour.
        /// </value>
        public Color ContinueButtonColour
        {
            get
            {
                return mContinueButtonColour;
            }

            set
            {
                SetProperty(ref mContinueButtonColour, value);
            }
        }

        /// <summary>
        /// Gets or sets the IsContinueEnabled.
        /// </summary>
        /// <value>
        /// The IsContinueEnabled.
        /// </value>
        public bool IsContinueEnabled
        {
            get
            {
                return mIsContinueEnabled;
            }

            set
            {
                SetProperty(ref mIsContinueEnabled, value);
            }
        }

        /// <summary>
        /// Gets or sets the VMNumericKeyboard.
        /// </summary>
        /// <value>
        /// The VMNumericKeyboard.
        /// </value>
        public VMNumericKeyboard VMNumericKeyboard
        {
            get
            {
                return mVMNumericKeyboard;
            }

            set
            {
                SetProperty(ref mVMNumericKeyboard, value);
            }
        }

        /// <summary>
        /// Gets or sets the VMRatingsEntry.
        /// </summary>
        /// <value>
        /// The VMRatingsEntry.
        /// </value>
        public VMRatingsEntry VMRatingsEntry
        {
            get
            {
                return mVMRatingsEntry;
            }

            set
            {
                SetProperty(ref mVMRatingsEntry, value);
            }
        }
        #endregion
    }
}
