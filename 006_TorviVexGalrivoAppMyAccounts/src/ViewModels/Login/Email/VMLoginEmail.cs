/*
 * Drives the email-and-password login page. The email and fingerprint state come from the
 * constructor or the credentials service, the entry fields are rebuilt on every appearance, and a
 * login attempt becomes a token request whose outcome picks the next page. On each appearance,
 * OnAppearingAsync may first run a strong-authentication risk step and then, depending on the
 * platform, offer fingerprint login through DisplayFingerprintPopup. A credential recovered on the
 * fingerprint path is written into the password field and passed to ExecuteLoginAsync, the same
 * routine that the login command and the password field's completion use. The mIsLoginEnabled
 * field is shared state: it blocks re-entry into ExecuteLoginAsync, and several paths set it
 * directly to force a login through.
 */
using TorviVex.Galrivo.App.MyAccounts.Controls;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Security;
using TorviVex.Galrivo.App.MyAccounts.Model.Security.StrongAuthentication;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Registry;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Security.Authentication;
using TorviVex.Galrivo.App.MyAccounts.Services.Security.Notifications;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Login;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.Email;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.Onboarding;
using TorviVex.Galrivo.App.MyAccounts.Web.Registry;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using System.Net;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.Email;

/// <summary>
/// Page view model behind the email login screen; it owns the entry-field view models and the
/// commands the view binds to.
/// </summary>
internal class VMLoginEmail : PageViewModel
{
	private ITokenService mTokenService;

	private ICredentialsService mCredentialsService;

	private ISessionService mSessionService;

	/// <summary>
	/// True when the password in the field came from the fingerprint path. A later 401 failure then
	/// means the saved credential is stale, not that the user mistyped.
	/// </summary>
	private bool mFingerprintUsedForLogin;

	/// <summary>
	/// Number of fingerprint activation offers already made. The success path shows the first offer
	/// at 0, the second at 1, and none from 2 on.
	/// </summary>
	private int mFingerprintActivationCounter;

	private bool mHasFingerprintBeenActivatedBefore;

	private bool mIsFingerprintActivated;

	private string mTempPassword;

	/// <summary>
	/// Password recovered for fingerprint login. On Android it is read from the credentials service
	/// at construction; on iOS it is set in DisplayFingerprintPopup. It is written back with every
	/// credential-settings update after a successful login.
	/// </summary>
	private string mStoredPassword;

	/// <summary>
	/// Set only by LoginAfterSessionExpired. It makes a successful login reactivate fingerprint
	/// with the newly typed password instead of offering activation.
	/// </summary>
	private bool mIsLoggingInAfterFingerprintSessionExpired;

	/// <summary>
	/// Authentication type reported by the fingerprint plugin, cast to int. The code labels 1 as
	/// TouchId and 2 as FaceId in analytics and tags.
	/// </summary>
	private int mAuthenticationType;

	/// <summary>
	/// Strong-authentication flow. It is copied from the session at construction, replaced when the
	/// risk step succeeds, and its id and first step type go into the token request.
	/// </summary>
	private Flow mFlow;

	/// <summary>
	/// Null until the first login attempt queries it. ExecuteLoginAsync then reuses the cached
	/// answer for the life of this view model.
	/// </summary>
	private bool? mIsStrongAuthEnabled;

	/// <summary>
	/// Whether OnAppearingAsync should run the strong-authentication risk step. It also makes
	/// OnAppearingAsync stop before the fingerprint offer unless that step succeeded.
	/// </summary>
	private bool mShouldCallRisk;

	private Dictionary<string, string> mTranslations;

	private Dictionary<string, string> mGlobalTranslations;

	private string mEmail;

	/// <summary>
	/// Mirror of the password field text kept by PasswordHasBeenUpdated. It is read only by the
	/// validity check that enables the login button.
	/// </summary>
	private string mPassword;

	private Color mLoiginButtonColour;

	/// <summary>
	/// Backing field of IsLoginEnabled. Several methods write the field itself rather than the
	/// property, which changes the gate without raising a property-change notification.
	/// </summary>
	private bool mIsLoginEnabled;

	private string mFingerprintImgSrcIOS;

	private bool mIsFingerprintLoginVisible;

	private Color mTextColour;

	private VMCustomEntryFieldV2 mVMIdentifierFieldEntryV2;

	private VMCustomEntryFieldV2 mVMPasswordFieldEntryV2;

	public Dictionary<string, string> Translations
	{
		get
		{
			return mTranslations;
		}
		set
		{
			SetProperty(ref mTranslations, value, "Translations");
		}
	}

	public Dictionary<string, string> GlobalTranslations
	{
		get
		{
			return mGlobalTranslations;
		}
		set
		{
			SetProperty(ref mGlobalTranslations, value, "GlobalTranslations");
		}
	}

	public string Email
	{
		get
		{
			return mEmail;
		}
		set
		{
			SetProperty(ref mEmail, value, "Email");
			// Setting the email re-evaluates whether login is allowed. During construction
			// mPassword is still null, so the button starts disabled.
			HandleButtonEnabling();
		}
	}

	public bool IsFingerprintLoginVisible
	{
		get
		{
			return mIsFingerprintLoginVisible;
		}
		set
		{
			SetProperty(ref mIsFingerprintLoginVisible, value, "IsFingerprintLoginVisible");
		}
	}

	public string FingerprintImgSrcIOS
	{
		get
		{
			return mFingerprintImgSrcIOS;
		}
		set
		{
			SetProperty(ref mFingerprintImgSrcIOS, value, "FingerprintImgSrcIOS");
		}
	}

	public Color LoginButtonColour
	{
		get
		{
			return mLoiginButtonColour;
		}
		set
		{
			SetProperty(ref mLoiginButtonColour, value, "LoginButtonColour");
		}
	}

	public bool IsLoginEnabled
	{
		get
		{
			return mIsLoginEnabled;
		}
		set
		{
			SetProperty(ref mIsLoginEnabled, value, "IsLoginEnabled");
		}
	}

	public Color TextColour
	{
		get
		{
			return mTextColour;
		}
		set
		{
			SetProperty(ref mTextColour, value, "TextColour");
		}
	}

	public VMCustomEntryFieldV2 VMIdentifierFieldEntryV2
	{
		get
		{
			return mVMIdentifierFieldEntryV2;
		}
		set
		{
			SetProperty(ref mVMIdentifierFieldEntryV2, value, "VMIdentifierFieldEntryV2");
		}
	}

	public VMCustomEntryFieldV2 VMPasswordFieldEntryV2
	{
		get
		{
			return mVMPasswordFieldEntryV2;
		}
		set
		{
			SetProperty(ref mVMPasswordFieldEntryV2, value, "VMPasswordFieldEntryV2");
		}
	}

	public ICommand LoginCommand { get; set; }

	public ICommand ClearPasswordCommand { get; set; }

	public ICommand LoginFailedCommand { get; set; }

	public ICommand ForgotPasswordTapCommand { get; set; }

	public ICommand FingerprintCommand { get; set; }

	public ICommand LoginAfterSessionExpiredCommand { get; set; }

	/// <summary>
	/// Shared setup for both public constructors. It resolves the services and takes the current
	/// flow from the session, then starts the view tagging without awaiting it. Page.Appearing is
	/// hooked once here, so the appearance logic runs on every later appearance.
	/// </summary>
	private VMLoginEmail(Microsoft.Maui.Controls.INavigation navigation, Microsoft.Maui.Controls.Page page, TitleBarDTO titleBarInfo)
		: base(navigation, page, titleBarInfo)
	{
		mTokenService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITokenService>();
		mSessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();
		mCredentialsService = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>();
		mFlow = mSessionService.Flow;
		SetTagsAsync();
		SetEventHandlers();
		SetCommands();
	}

	/// <summary>
	/// Used when fingerprint state should come from the credentials service. The caller decides
	/// whether the strong-authentication risk step runs on appearing.
	/// </summary>
	public VMLoginEmail(Microsoft.Maui.Controls.INavigation navigation, Microsoft.Maui.Controls.Page page, string email, bool shouldCallRisk, TitleBarDTO titleBarInfo)
		: this(navigation, page, titleBarInfo)
	{
		mCredentialsService = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>();
		Email = email;
		mShouldCallRisk = shouldCallRisk;
		// Only Android reads the saved password here; on iOS it is fetched when the fingerprint
		// popup is shown.
		if (DeviceInfo.Platform == DevicePlatform.Android)
		{
			mStoredPassword = mCredentialsService.Password;
		}
		mFingerprintActivationCounter = mCredentialsService.FingerprintActivationCounter;
		mIsFingerprintActivated = mCredentialsService.IsFingerprintActivated;
		mHasFingerprintBeenActivatedBefore = mCredentialsService.HasFingerprintBeenActivatedBefore;
	}

	/// <summary>
	/// Used when the caller already holds the fingerprint state. mShouldCallRisk stays false, so
	/// OnAppearingAsync never runs the risk step for this instance.
	/// </summary>
	public VMLoginEmail(Microsoft.Maui.Controls.INavigation navigation, Microsoft.Maui.Controls.Page page, string email, int fingerprintActivationCounter, bool isFingerprintActivated, string password, bool hasFingerprintBeenActivatedBefore, TitleBarDTO titleBarInfo)
		: this(navigation, page, titleBarInfo)
	{
		Email = email;
		mTempPassword = password;
		if (DeviceInfo.Platform == DevicePlatform.Android)
		{
			mStoredPassword = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().Password;
		}
		mIsLoggingInAfterFingerprintSessionExpired = false;
		mFingerprintActivationCounter = fingerprintActivationCounter;
		mIsFingerprintActivated = isFingerprintActivated;
		mHasFingerprintBeenActivatedBefore = hasFingerprintBeenActivatedBefore;
		mFingerprintUsedForLogin = false;
	}

	private void SetCommands()
	{
		// Every command only forwards to a private method. The login commands all end in
		// ExecuteLoginAsync, which enforces its own re-entry gate.
		LoginCommand = new Microsoft.Maui.Controls.Command(async () =>
		{
			await ExecuteLoginAsync();
		});
		LoginFailedCommand = new Microsoft.Maui.Controls.Command(() =>
		{
			ExecuteLoginFailed();
		});
		ForgotPasswordTapCommand = new Microsoft.Maui.Controls.Command(async () =>
		{
			await ExecuteForgotPasswordAsync();
		});
		FingerprintCommand = new Microsoft.Maui.Controls.Command(async () =>
		{
			await DisplayFingerprintPopup();
		});
		ClearPasswordCommand = new Microsoft.Maui.Controls.Command(() =>
		{
			ClearPassword();
		});
		// The command parameter is cast to string, so the page that invokes it must pass the newly
		// typed password.
		LoginAfterSessionExpiredCommand = new Microsoft.Maui.Controls.Command(async delegate(object password)
		{
			await LoginAfterSessionExpired((string)password);
		});
	}

	/// <summary>
	/// Re-login after a fingerprint session expires. The flag makes a successful result reactivate
	/// fingerprint. mIsLoginEnabled is forced true so ExecuteLoginAsync passes its gate even if the
	/// field validation would not enable the button.
	/// </summary>
	private async Task LoginAfterSessionExpired(string password)
	{
		mIsLoggingInAfterFingerprintSessionExpired = true;
		mTempPassword = password;
		VMPasswordFieldEntryV2.Text = password;
		mIsLoginEnabled = true;
		await ExecuteLoginAsync();
	}

	private void SetEventHandlers()
	{
		Page.Appearing += async delegate
		{
			await OnAppearingAsync();
		};
	}

	/// <summary>
	/// Sends the page view tag and records the device authentication type in mAuthenticationType.
	/// That value is later used for analytics labels, the fingerprint popup and pages pushed after
	/// login. Type 0 logs only the username, while 1 and 2 add a TouchId or FaceId label.
	/// </summary>
	private async Task SetTagsAsync()
	{
		App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendViewTag(ATInternetTags.CONNEXION_LOGIN_EMAIL, new object[0]);
		AuthenticationType authenticationType = await CrossFingerprint.Current.GetAuthenticationTypeAsync();
		mAuthenticationType = (int)authenticationType;
		if (mAuthenticationType == 0)
		{
			Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
			{
				{ "Username", Email }
			});
		}
		if (mAuthenticationType == 1)
		{
			Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
			{
				{ "AuthenticationType", "TouchId" },
				{ "Username", Email }
			});
		}
		else if (mAuthenticationType == 2)
		{
			Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
			{
				{ "AuthenticationType", "FaceId" },
				{ "Username", Email }
			});
		}
	}

	/// <summary>
	/// Runs on each page appearance. Translations and entry fields are rebuilt first, so any
	/// password already typed is discarded. The optional strong-authentication risk step comes
	/// next, then forced-login stack clearing, and finally the platform-specific fingerprint offer.
	/// </summary>
	private async Task OnAppearingAsync()
	{
		await LoadTranslationsAsync();
		// The strong-auth check uses the user name saved in the credentials service, not the Email
		// shown on this page.
		bool shouldBeChecked = await AppAvailability.IsStrongAuthEnabled(mCredentialsService.UserName);
		InitiateAuthenticationResponse initSARes = new InitiateAuthenticationResponse();
		// The risk step runs only when strong auth applies, the caller asked for it, and the user
		// did not just come back from a strong-auth screen.
		if (shouldBeChecked && mShouldCallRisk && !StrongAuthHelper.IsStrongAuthBackClicked)
		{
			await ShowLoaderAsync();
			string username = mCredentialsService.UserName ?? "";
			initSARes = await StrongAuthHelper.InitStrongAuthAsync(username);
			// On success, the session records the identifier and the new flow for later steps. A
			// second Appearing handler is added so that, when the user comes back, the pending
			// transaction can be handled.
			if (initSARes?.Header != null && initSARes.Header.IsSuccess)
			{
				App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().IdentifierUsedForLogin = username;
				App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Flow = initSARes.Flow;
				mFlow = initSARes.Flow;
				Page.Appearing += async delegate
				{
					await OnAppearingAfterTransactionDetailAsync();
				};
				await StrongAuthHelper.GoToNextStep(Navigation, true, "");
				await HideLoaderAsync();
			}
			else
			{
				await HideLoaderAsync();
				string failReasonMessage = "";
				string atLabel = "";
				// Only a 400 response with the temporary-block message gets the blocked-account
				// text and tag. Any other failure, including a null response, gets the generic
				// safety-refusal text.
				if (initSARes?.Header?.ResponseCode == HttpStatusCode.BadRequest && initSARes.Header.ResponseMessage == "IDENTIFIER_TEMPO_BLOCKED")
				{
					failReasonMessage = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("GenericError", "GenericError_Label_BlockedAccount");
					atLabel = string.Format(ATInternetTags.CONNEXION_LOGIN_EMAIL_EVENT, "ko-bloque-af");
				}
				else
				{
					atLabel = string.Format(ATInternetTags.CONNEXION_LOGIN_EMAIL_EVENT, "ko-refus");
					failReasonMessage = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("GenericError", "GenericError_Label_NotCompletedForSafety");
				}
				string pageTitle = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("Login", "Login_Title_MobileConfirmation");
				// The error page's command pops to the navigation root and leaves the login flow
				// entirely.
				await Navigation.PushAsync(new GenericError(new Microsoft.Maui.Controls.Command(async () =>
				{
					await Navigation.PopToRootAsync();
				}), failReasonMessage, pageTitle, atLabel, null));
			}
		}
		await SetTagsAsync();
		// A forced login clears the navigation stack once, and the flag is then reset so later
		// appearances keep their stack.
		if (mSessionService.ForceLogin)
		{
			XamarinOperations.ClearStack(Navigation);
			mSessionService.ForceLogin = false;
		}
		// initSARes starts as a new response and is replaced only when the risk call runs. A null
		// result, a missing header or a header without success stops here.
		if (initSARes?.Header?.IsSuccess != true && mShouldCallRisk)
		{
			return;
		}
		// Android offers the fingerprint popup only when the sensor is available and fingerprint
		// was activated. Otherwise the saved settings are reset to counter 0 with no password and
		// no activation, while the previously-activated flag is set to true.
		if (DeviceInfo.Platform == DevicePlatform.Android)
		{
			if (await CrossFingerprint.Current.IsAvailableAsync() && mIsFingerprintActivated)
			{
				await DisplayFingerprintPopup();
				return;
			}
			mCredentialsService.UpdateCredentialSettings(Email, 0, "", IsFingerprintActivated: false, true);
			mFingerprintUsedForLogin = false;
			IsFingerprintLoginVisible = false;
		}
		else if (DeviceInfo.Platform == DevicePlatform.iOS)
		{
			await DisplayFingerprintPopup();
		}
	}

	/// <summary>
	/// Handles the return from a strong-auth screen. The static busy flag keeps overlapping
	/// Appearing events from running this twice. When back was clicked, the pending transaction is
	/// cancelled and, if its message holds a transaction id, the refusal is pushed to the server.
	/// </summary>
	private async Task OnAppearingAfterTransactionDetailAsync()
	{
		if (AppBusyHelper.IsActionInProgress)
		{
			return;
		}
		AppBusyHelper.IsActionInProgress = true;
		if (StrongAuthHelper.IsStrongAuthBackClicked)
		{
			await ShowLoaderAsync();
			string galrivoTransactionId = "";
			PendingOperationDetails transaction = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICAAuthentication>().GetTransaction();
			await App.CurrentApp.Handler.MauiContext.Services.GetService<ICAAuthentication>().CancelTransaction();
			App.CurrentApp.Handler.MauiContext.Services.GetService<INotificationService>().ClearPendingNotifications();
			// An empty transaction message skips parsing, and the empty id then skips the refusal
			// push.
			if (transaction.TransactionMessage != "")
			{
				galrivoTransactionId = StringOperations.ParseTransactionId(transaction.TransactionMessage);
			}
			if (!string.IsNullOrEmpty(galrivoTransactionId))
			{
				await App.CurrentApp.Handler.MauiContext.Services.GetService<IStrongAuthenticatonService>().ResultPush(new ResultPushRequest
				{
					StatusPush = "REFUSED",
					TransactionId = galrivoTransactionId,
					Value = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().UserName
				});
			}
			await HideLoaderAsync();
		}
		Page.Appearing -= async delegate
		{
			await OnAppearingAfterTransactionDetailAsync();
		};
		// Both static flags are cleared at the end, so the next appearance runs the risk step
		// again and this handler can run again.
		AppBusyHelper.IsActionInProgress = false;
		StrongAuthHelper.IsStrongAuthBackClicked = false;
	}

	/// <summary>
	/// The dictionary indexer throws KeyNotFoundException if either placeholder key is missing from
	/// the loaded page translations.
	/// </summary>
	private async Task LoadTranslationsAsync()
	{
		GlobalTranslations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("Global");
		Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("LoginEmail");
		// The identifier field is read-only. Its icon button leads back to the identifier entry
		// through ExecuteToLogin.
		VMIdentifierFieldEntryV2 = new VMCustomEntryFieldV2
		{
			Text = Email,
			Title = Translations["LoginEmail_Placeholder_Id"],
			LineType = BorderStyle.Dotted,
			ShowButton = true,
			EntryChangedCommand = new Microsoft.Maui.Controls.Command(() =>
			{
				HandleButtonEnabling();
			}),
			IconTappedCommand = new Microsoft.Maui.Controls.Command(async () =>
			{
				await ExecuteToLogin();
			}),
			IsEnabled = false
		};
		// Each change to the password updates mPassword and the button state, and completing the
		// entry submits the login.
		VMPasswordFieldEntryV2 = new VMCustomEntryFieldV2
		{
			IsPassword = true,
			IsPasswordToggle = true,
			EntryChangedCommand = new Microsoft.Maui.Controls.Command(async () =>
			{
				await PasswordHasBeenUpdated();
			}),
			EntryCompleteCommand = new Microsoft.Maui.Controls.Command(async () =>
			{
				await ExecuteLoginAsync();
			}),
			Title = Translations["LoginEmail_Placeholder_Password"],
			LineType = BorderStyle.Solid
		};
	}

	/// <summary>
	/// Bound to the wrong-credentials dialog's button: it empties the password field so the user
	/// can retype it.
	/// </summary>
	private void ExecuteLoginFailed()
	{
		VMPasswordFieldEntryV2.Text = "";
	}

	/// <summary>
	/// Submits the password through either a plain token request or the strong-auth helper, then
	/// maps the response to the next page. The header is handled first (500, and 401 with
	/// no_account, stop early), then LoginStatus.
	/// </summary>
	private async Task ExecuteLoginAsync()
	{
		// Re-entry gate: a second tap while a request is in flight returns here. The early returns
		// below leave the gate closed until something sets it again.
		if (!mIsLoginEnabled)
		{
			return;
		}
		mIsLoginEnabled = false;
		await ShowLoaderAsync();
		mCredentialsService.IsUnenrollmentRequested = false;
		Microsoft.AppCenter.AppCenter.SetUserId(Email);
		// Type 0 is labelled TouchId here as well, unlike in SetTagsAsync.
		if (mAuthenticationType == 1 || mAuthenticationType == 0)
		{
			Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
			{
				{ "ACTION", "Navigate" },
				{ "BUTTON", "se-connecter" },
				{ "AuthenticationType", "TouchId" },
				{ "Username", Email }
			});
		}
		else if (mAuthenticationType == 2)
		{
			Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
			{
				{ "ACTION", "Navigate" },
				{ "BUTTON", "se-connecter" },
				{ "AuthenticationType", "FaceId" },
				{ "Username", Email }
			});
		}
		// The strong-auth check runs once per view model. It is keyed on the typed Email, unlike
		// the check in OnAppearingAsync.
		if (!mIsStrongAuthEnabled.HasValue)
		{
			mIsStrongAuthEnabled = await AppAvailability.IsStrongAuthEnabled(Email);
		}
		GetTokenResponse getTokenResponse = null;
		if (!mIsStrongAuthEnabled.Value)
		{
			// Flow values are null-conditional, so a missing flow or missing steps send nulls.
			// First throws if Steps exists but is empty.
			getTokenResponse = await mTokenService.GetTokenAsync(new GetTokenRequest
			{
				Username = Email,
				Password = VMPasswordFieldEntryV2.Text,
				FlowId = mFlow?.FlowId,
				StepType = mFlow?.Steps?.First()?.Type
			});
		}
		else
		{
			getTokenResponse = await StrongAuthHelper.StrongAuthLoginAsync(Navigation, mFlow, VMPasswordFieldEntryV2.Text, Email);
		}
		await HideLoaderAsync();
		if (getTokenResponse != null)
		{
			if (getTokenResponse.Header.IsSuccess)
			{
				// The user id falls back to the person number when the response carries no id.
				mSessionService.CurrentUser = new User
				{
					Id = (getTokenResponse.Id ?? getTokenResponse.PersonNumber),
					SubscriberKey = getTokenResponse.SubscriberKey,
					IdentifierType = getTokenResponse.IdentifierType,
					PersonNumber = getTokenResponse.PersonNumber,
					SecureId = getTokenResponse.SecureId
				};
				// A different account logging in on this device clears the enrolled user and
				// unenrolls the device if a PIN exists.
				if (mCredentialsService.EnrolledUserId != Email)
				{
					mCredentialsService.IsUnenrollmentRequested = true;
					mCredentialsService.UpdateEnrolledUserId("");
					await App.CurrentApp.Handler.MauiContext.Services.GetService<ICAAuthentication>().UnenrollDeviceIfPinExists();
				}
			}
			else
			{
				mSessionService.CurrentUser = null;
				if (getTokenResponse.Header.ResponseCode == HttpStatusCode.InternalServerError)
				{
					await ResponseHelper.ProcessUnsuccessfulResponseAsync(getTokenResponse, Navigation, "", "");
					return;
				}
				if (getTokenResponse.Header.ResponseCode == HttpStatusCode.Unauthorized)
				{
					if (getTokenResponse.Header.ResponseMessage == "no_account")
					{
						if (mAuthenticationType == 1)
						{
							SetPageTagging(ATInternetTags.ACTIVATION_TOUCH_ID_LOGIN_FAILED_POPUP, "email-touch-id");
						}
						else if (mAuthenticationType == 2)
						{
							SetPageTagging(ATInternetTags.ACTIVATION_TOUCH_ID_LOGIN_FAILED_POPUP, "email-face-id");
						}
						string noAccountMessage = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslationAsync("LoginNoAccountPopup", "LoginNoAccountPopup_Label_Info");
						await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().LoginNoAccountPopup(Navigation, GlobalTranslations["Global_Label_Title"], noAccountMessage);
						return;
					}
				}
			}
		}
		else if (getTokenResponse == null && !mIsStrongAuthEnabled.Value)
		{
			getTokenResponse = new GetTokenResponse
			{
				LoginStatus = LoginStatus.Failed
			};
		}
		if (getTokenResponse?.LoginStatus == LoginStatus.Failed)
		{
			// A 401 on a fingerprint-supplied password means the saved credential no longer works.
			// Fingerprint is switched off, the password invalidated, and the user sent to re-enter
			// it through LoginAfterSessionExpiredCommand.
			if (mFingerprintUsedForLogin && getTokenResponse.Header.ResponseCode == HttpStatusCode.Unauthorized)
			{
				mCredentialsService.UpdateCredentialSettings(Email, 0, "", IsFingerprintActivated: false, mHasFingerprintBeenActivatedBefore);
				mCredentialsService.InvalidatePassword();
				await Navigation.PushAsync(new FingerprintSessionExpiredEmail(Email, LoginAfterSessionExpiredCommand));
			}
			else if (getTokenResponse.Header.ResponseCode == HttpStatusCode.BadRequest)
			{
				// The registry value is a pipe-separated list of failure codes. For example, "A|B"
				// becomes ["A","B"], and a 400 whose message is A gets the wrong-credentials
				// dialog.
				List<string> failedLoginCodes = (await App.CurrentApp.Handler.MauiContext.Services.GetService<IRegistryService>().GetString(new GetRegistryValueRequest
				{
					Key = "ISAACIntegration_Failed_Login_Codes"
				})).Value.Split('|').ToList();
				if (failedLoginCodes.Contains(getTokenResponse.Header.ResponseMessage))
				{
					await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(Navigation, new VMConfirmDialog(null, Translations["LoginEmail_Label_WrongCredentials"], GlobalTranslations["OKButton"].ToUpper(), "", LoginFailedCommand, "", 260d, 16d, "8a000000", ""));
				}
				else if (getTokenResponse.Header.ResponseMessage == "INITACTIONFLOW_FAILED")
				{
					// This error page's command pushes a fresh Login page rather than popping
					// back.
					await Navigation.PushAsync(new GenericError(new Microsoft.Maui.Controls.Command(NavigateToLogin), Translations["LoginEmail_Label_WrongCredentials"], "", "", null));
				}
				else
				{
					await ResponseHelper.ProcessUnsuccessfulIsaacResponseAsync(getTokenResponse, Navigation, "", "", new Microsoft.Maui.Controls.Command(NavigateToLoginAfterFailure));
				}
			}
			else
			{
				await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(Navigation, new VMConfirmDialog(null, Translations["LoginEmail_Label_WrongCredentials"], GlobalTranslations["OKButton"].ToUpper(), "", LoginFailedCommand, "", 260d, 16d, "8a000000", ""));
			}
		}
		else if (getTokenResponse?.LoginStatus == LoginStatus.InvalidScope)
		{
			await ResponseHelper.ProcessUnsuccessfulResponseAsync(getTokenResponse, Navigation, "", "");
		}
		else if (getTokenResponse?.LoginStatus == LoginStatus.Locked)
		{
			await Navigation.PushAsync(new ISAACBlockedAccount(Email, mAuthenticationType, "login"));
		}
		else if (getTokenResponse?.LoginStatus == LoginStatus.NotActive)
		{
			await Navigation.PushAsync(new GenericSuccess(Email, "EmailSent", ATInternetTags.CONNEXION_NOT_VERIF_ACTIV_EMAIL_SENT, null));
		}
		else if (getTokenResponse?.LoginStatus == LoginStatus.OnboardingEligible)
		{
			await Navigation.PushAsync(new OnboardingAccessCodeLogin3x4x(getTokenResponse.AuthenticationFactorValue, Email, mAuthenticationType));
		}
		else if (getTokenResponse?.LoginStatus == LoginStatus.Successful)
		{
			App.CurrentApp.Handler.MauiContext.Services.GetService<IAppsFlyerTracker>().TrackEvent("login", null);
			// Only identifier status 0 continues to the fingerprint offers and redirection. Any
			// other status ends the attempt with no navigation.
			if (getTokenResponse.IdentifierStatus == 0)
			{
				string userEmail = Email;
				bool isFingerprintAvailable = await CrossFingerprint.Current.IsAvailableAsync();
				mSessionService.FingerprintLoginRedirection = true;
				// After a session-expired re-login, the typed password becomes the saved
				// credential, fingerprint is switched back on and the counter is kept.
				if (mIsLoggingInAfterFingerprintSessionExpired)
				{
					mCredentialsService.UpdateCredentialSettings(userEmail, mFingerprintActivationCounter, VMPasswordFieldEntryV2.Text, IsFingerprintActivated: true, mHasFingerprintBeenActivatedBefore);
					await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().FingerprintActivationConfirmation(Navigation, true, false, true);
				}
				else if (mFingerprintActivationCounter == 0 && isFingerprintAvailable && !mIsFingerprintActivated)
				{
					await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().FingerprintActivationFirstProposition(Navigation, false);
					// The typed password stays in the session, likely for activation from the
					// offer page, while the credentials service keeps mStoredPassword.
					mSessionService.Password = VMPasswordFieldEntryV2.Text;
					mCredentialsService.UpdateCredentialSettings(userEmail, mFingerprintActivationCounter + 1, mStoredPassword, mIsFingerprintActivated, mHasFingerprintBeenActivatedBefore);
				}
				else if (mFingerprintActivationCounter == 1 && isFingerprintAvailable && !mIsFingerprintActivated)
				{
					await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().FingerprintActivationSecondProposition(Navigation, false);
					mSessionService.Password = VMPasswordFieldEntryV2.Text;
					mCredentialsService.UpdateCredentialSettings(userEmail, mFingerprintActivationCounter + 1, mStoredPassword, mIsFingerprintActivated, mHasFingerprintBeenActivatedBefore);
				}
				else
				{
					await RedirectionHelper.RedirectAfterLogin(Navigation);
					mCredentialsService.UpdateCredentialSettings(userEmail, mFingerprintActivationCounter, mStoredPassword, mIsFingerprintActivated, mHasFingerprintBeenActivatedBefore);
				}
			}
		}
		// Reached after every path that does not return early, so the gate reopens even after a
		// failure page has been pushed.
		mIsLoginEnabled = true;
	}

	/// <summary>
	/// Bound as the Android fingerprint popup's cancel command. It empties the field, closes the
	/// login gate and drops the fingerprint marker so a later failure is treated as a typed
	/// password.
	/// </summary>
	public void ClearPassword()
	{
		VMPasswordFieldEntryV2.Text = "";
		mIsLoginEnabled = false;
		mFingerprintUsedForLogin = false;
	}

	/// <summary>
	/// Shows the fingerprint login option when it is activated. On iOS the saved password is read,
	/// and that read can yield the markers UserCancelled or ItemNotFound instead of a password. Any
	/// other non-empty value is logged in with directly. On Android the stored password is loaded
	/// and a native popup waits for the user to confirm through LoginCommand.
	/// </summary>
	private async Task DisplayFingerprintPopup()
	{
		if (mIsFingerprintActivated)
		{
			IsFingerprintLoginVisible = true;
			int authenticationType = (int)await CrossFingerprint.Current.GetAuthenticationTypeAsync();
			// Type 1 gets the red picture and every other type gets the blue one.
			FingerprintImgSrcIOS = ((authenticationType == 1) ? "picto_red_fingerprint.png" : "picto_blue_fingerprint.png");
			if (DeviceInfo.Platform == DevicePlatform.iOS)
			{
				if (authenticationType == 1)
				{
					TextColour = (Microsoft.Maui.Graphics.Color)Microsoft.Maui.Controls.Application.Current.Resources["coral"];
					SetPageTagging(ATInternetTags.ACTIVATION_TOUCH_ID_LOGIN_POPUP, "email-touch-id");
				}
				else
				{
					TextColour = Microsoft.Maui.Graphics.Color.FromRgb(0, 122, 255);
					SetPageTagging(ATInternetTags.ACTIVATION_TOUCH_ID_LOGIN_POPUP, "email-face-id");
				}
				string saveKey = mCredentialsService.Password;
				Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
				{
					{ "Popup", "TouchId" }
				});
				// An empty or ItemNotFound result means nothing usable is saved, so fingerprint is
				// turned off in the saved settings and on screen.
				if (string.IsNullOrEmpty(saveKey))
				{
					mCredentialsService.UpdateCredentialSettings(Email, 0, "", IsFingerprintActivated: false, mHasFingerprintBeenActivatedBefore);
					mIsFingerprintActivated = false;
					IsFingerprintLoginVisible = false;
				}
				else if (saveKey == "UserCancelled")
				{
					Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
					{
						{ "Popup", "TouchId" },
						{ "ACTION", "Navigate" },
						{ "BUTTON", "Cancel" }
					});
					App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.ACTIVATION_TOUCH_ID_LOGIN_POPUP_EVENT, GestureAction.Navigate, "email");
					App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendViewTag(ATInternetTags.ACTIVATION_TOUCH_ID_LOGIN_POPUP_EVENT, "email");
					mFingerprintUsedForLogin = false;
					IsFingerprintLoginVisible = true;
				}
				else if (saveKey == "ItemNotFound")
				{
					mCredentialsService.UpdateCredentialSettings(Email, 0, "", IsFingerprintActivated: false, mHasFingerprintBeenActivatedBefore);
					mIsFingerprintActivated = false;
					IsFingerprintLoginVisible = false;
				}
				else
				{
					// Any other value is taken as the saved password and submitted at once. The
					// fingerprint marker makes a later 401 start the session-expired path.
					mStoredPassword = saveKey;
					VMPasswordFieldEntryV2.Text = mStoredPassword;
					mFingerprintUsedForLogin = true;
					await ExecuteLoginAsync();
				}
			}
			else if (DeviceInfo.Platform == DevicePlatform.Android)
			{
				TextColour = (Microsoft.Maui.Graphics.Color)Microsoft.Maui.Controls.Application.Current.Resources["blueGrey"];
				VMPasswordFieldEntryV2.Text = mStoredPassword;
				mFingerprintUsedForLogin = true;
				// The gate is opened directly because the password field may not have raised its
				// change command yet. LoginCommand from the popup must pass the gate.
				mIsLoginEnabled = true;
				await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().FingerprintActivationLoginPopup(Navigation, LoginCommand, ClearPasswordCommand, Email);
			}
		}
		else
		{
			// Without activation the option is hidden and the stored password dropped, so the
			// Android path cannot reuse it.
			IsFingerprintLoginVisible = false;
			mStoredPassword = "";
		}
	}

	/// <summary>
	/// Returns to the identifier page. If the previous page on the stack is a Login view (its type
	/// name contains "Login.Login"), it is popped. Otherwise a new Login page is pushed with the
	/// email filled in. Example: a stack of [Login, LoginEmail] has count 2, index 0 is Login, so
	/// the page pops.
	/// </summary>
	private async Task ExecuteToLogin()
	{
		if (Navigation.NavigationStack.Count > 1 && Navigation.NavigationStack[Navigation.NavigationStack.Count - 2].ToString().Contains("Login.Login"))
		{
			await Navigation.PopAsync();
		}
		else
		{
			await Navigation.PushAsync(new Views.Login.Login(Email));
		}
	}

	private async Task ExecuteForgotPasswordAsync()
	{
		// With no email there is nothing to pass to the reset page, so the tap does nothing.
		if (Email != null)
		{
			await Navigation.PushAsync(new Views.Login.Email.ForgotPassword.ForgotPassword(Email));
		}
	}

	/// <summary>
	/// Keeps mPassword in step with the field. A null field, as before the first translation load,
	/// counts as an empty password.
	/// </summary>
	private async Task PasswordHasBeenUpdated()
	{
		if (VMPasswordFieldEntryV2 == null)
		{
			mPassword = string.Empty;
		}
		else
		{
			mPassword = VMPasswordFieldEntryV2.Text;
		}
		HandleButtonEnabling();
	}

	/// <summary>
	/// Login is enabled only when the email passes validation and the password is non-empty. The
	/// button colour follows the same test, using the resource colours.
	/// </summary>
	public void HandleButtonEnabling()
	{
		if (AreEmailAndPasswordValid())
		{
			LoginButtonColour = (Microsoft.Maui.Graphics.Color)Microsoft.Maui.Controls.Application.Current.Resources["brightOlive"];
			IsLoginEnabled = true;
		}
		else
		{
			LoginButtonColour = (Microsoft.Maui.Graphics.Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"];
			IsLoginEnabled = false;
		}
	}

	private bool AreEmailAndPasswordValid()
	{
		if (ValidationOperations.IsEmailValid(mEmail) && !string.IsNullOrEmpty(mPassword))
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Command target of the INITACTIONFLOW_FAILED error page. It pushes an empty Login page
	/// without the email.
	/// </summary>
	private async void NavigateToLogin()
	{
		await Navigation.PushAsync(new Views.Login.Login());
	}

	/// <summary>
	/// Retry target handed to the ISAAC failure handler. It also pushes an empty Login page.
	/// </summary>
	private async void NavigateToLoginAfterFailure()
	{
		await Navigation.PushAsync(new Views.Login.Login());
	}
}
