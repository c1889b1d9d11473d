/*
 * Implements the app's strong-authentication interface on Android over one BravaVia
 * AuthenticationHandler, created on the activity that is current when this object is built.
 * Blocking handler calls run inside Task.Run, and their status strings are turned into booleans by
 * comparing them with "SUCCESS". Several methods first reinitialise the library through the static
 * InitSALib, using the current Firebase token and a display name. Transaction-bound authentication
 * first looks up the handler's transaction through GetCATransactionAsync and requires the id
 * parsed from it to match the app's id. Biometric prompts report back through
 * CSTransactionAuthCallback, which runs the caller's commands or opens an error page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.Gms.Extensions;
using Android.Runtime;
using AndroidX.Fragment.App;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Security.StrongAuthentication;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Security.Authentication;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.Views.Common;
using BravaVia.Mobile3ds;
using BravaVia.Mobile3ds.Beans;
using BravaVia.Mpn_android_lib.Fingerprint;
using Firebase.Messaging;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using CAAuthenticationType = TorviVex.Galrivo.App.MyAccounts.Model.Security.StrongAuthentication.CAAuthenticationType;

using AndroidX.Lifecycle;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Services.Security.Authentication.CALRELIX;

public class CAAuthentication : ICAAuthentication
{
    /// <summary>
    /// This handler is shared by every method here, so they all see the same current transaction
    /// and PIN state.
    /// </summary>
    AuthenticationHandler handler;

    public CAAuthentication()
    {
        handler = new AuthenticationHandler(Microsoft.Maui.ApplicationModel.Platform.CurrentActivity);
    }

    #region CA Modile SDK methods
    public bool IsPinSetUp()
    {
        return handler.IsPinSetUp;
    }

    /// <summary>
    /// A null transaction and a transaction without an id both yield false.
    /// </summary>
    public async Task<bool> IsTransactionPending()
    {
        return await Task.Run(async () =>
        {
            return handler.Transaction?.TransactionId != null;
        });
    }
    public async Task<PendingOperationDetails> GetTransaction()
    {
        var credentialsService = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>();
        Java.Lang.String newToken = await FirebaseMessaging.Instance.GetToken().AsAsync<Java.Lang.String>();

        // The library is reinitialised with the current token and stored nickname before the
        // handler's transaction is read.
        AuthenticationHandler.InitSALib(Microsoft.Maui.ApplicationModel.Platform.CurrentActivity, newToken.ToString(), credentialsService.DeviceNickname);
        
        return await Task.Run(async () =>
        {
            var pendingOperation = new PendingOperationDetails
            {
                ErrorCode = handler.Transaction?.ErrorCode,
                Status = handler.Transaction?.Status,
                IsSuccess = handler.Transaction?.Status.Equals("SUCCESS") == true,
                TransactionId = handler.Transaction?.TransactionId,
                TransactionMessage = handler.Transaction?.TransactionMessage,
                AutoEnrollId = handler.Transaction?.AutoEnrollId
            };
            return pendingOperation;
        });
    }

    public async Task<PendingOperationDetails> GetTransactionById(string accountId, string accountType, string transactionId)
    {
        var credentialsService = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>();
        Java.Lang.String newToken = await FirebaseMessaging.Instance.GetToken().AsAsync<Java.Lang.String>();
        
        AuthenticationHandler.InitSALib(Microsoft.Maui.ApplicationModel.Platform.CurrentActivity, newToken.ToString(), credentialsService.DeviceNickname);
        
        return await Task.Run(async () =>
        {
            // The transaction is looked up by id for the given account, instead of reading the
            // handler's current one.
            var transaction = handler.GetTransaction(transactionId, accountId, accountType);
            var pendingOperation = new PendingOperationDetails
            {
                ErrorCode = transaction.ErrorCode,
                Status = transaction.Status,
                IsSuccess = transaction.Status.Equals("SUCCESS"),
                TransactionId = transaction.TransactionId,
                TransactionMessage = transaction.TransactionMessage,
                AutoEnrollId = transaction.AutoEnrollId
            };
            return pendingOperation;
        });
    }

    /// <summary>
    /// Initialises the library with displayName, builds one activation request per account with
    /// that display name, and removes any existing enrolment when a PIN is set. It then verifies
    /// all requests against the first account's activation URL. Any exception yields false; for
    /// example, an empty list fails on index 0.
    /// </summary>
    public async Task<bool> ActivateAccounts(List<TorviVex.Galrivo.App.MyAccounts.Model.Security.StrongAuthentication.EnrollmentActivationAccount> activationAccounts, string displayName, string userPin)
    {
        try
        {
            Java.Lang.String newToken = await FirebaseMessaging.Instance.GetToken().AsAsync<Java.Lang.String>();
            AuthenticationHandler.InitSALib(Microsoft.Maui.ApplicationModel.Platform.CurrentActivity, newToken.ToString(), displayName);

            return await Task.Run(async () =>
            {
                AccountActivationRequest[] requests = new BravaVia.Mobile3ds.Beans.AccountActivationRequest[activationAccounts.Count];

                for (int i = 0; i < activationAccounts.Count; i++)
                {
                    var account = activationAccounts.ElementAt(i);
                    requests[i] = new AccountActivationRequest(account.ReferenceId, account.ActivationCode, displayName);
                }

                await UnenrollDeviceIfPinExists();
                
                AccountsActivationDetails accountActivationDetails = handler.VerifyActivation(requests, activationAccounts[0].ActivationUrl);
                
                // The user's PIN is set only when the activation result says one is required.
                if (accountActivationDetails.PinRequired)
                {
                    handler.SetPin(userPin);
                }

                // Any status other than "SUCCESS" returns false.
                if (accountActivationDetails != null && !accountActivationDetails.Status.Equals("SUCCESS"))
                {
                    return false;
                }
                return true;
            });

        }
        catch (Exception e)
        {
            return false;
        }
    }

    public async Task<bool> ActivateFingerprintAuthentication(string pinCode)
    {
        // Enabling biometric authentication is confirmed with the PIN, which is passed to
        // UpdateAuthenticationType below.
        BravaVia.Mobile3ds.Beans.Authentication authentication = new BravaVia.Mobile3ds.Beans.Authentication(AuthenticationType.BiometricAuth, AuthenticationTypeStatus.Enabled);

        return await Task.Run(async () =>
        {
            UpdateAuthenticationResponse updateAuthenticationResponse = handler.UpdateAuthenticationType(authentication, pinCode);
            return updateAuthenticationResponse != null && updateAuthenticationResponse.Status.Equals("SUCCESS");
        });
    }

    public async Task<bool> DeactivateFingerprintAuthentication()
    {
        BravaVia.Mobile3ds.Beans.Authentication authentication = new BravaVia.Mobile3ds.Beans.Authentication(AuthenticationType.BiometricAuth, AuthenticationTypeStatus.Disalbed);

        return await Task.Run(async () =>
        {
            // Disabling passes no PIN.
            UpdateAuthenticationResponse updateAuthenticationResponse = handler.UpdateAuthenticationType(authentication, null);
            return updateAuthenticationResponse != null && updateAuthenticationResponse.Status.Equals("SUCCESS");
        });
    }

    public List<CAAuthenticationType> GetEnabledAuthenticationTypes()
    {
        var authenticationTypes = new List<CAAuthenticationType>();

        // Each enabled library type is copied by its integer value alone into the app's own type.
        foreach (AuthenticationType authenticationType in handler.EnabledAuthenticationTypes)
        {
            var caAuthenticationType = new CAAuthenticationType
            {
                IntValue = authenticationType.IntValue,
            };
            authenticationTypes.Add(caAuthenticationType);
        }

        return authenticationTypes;
    }
    
    public async Task AuthenticateUsingBiometric(INavigation navigation, ICommand successCommand, string GalrivoTransactionId, ICommand fallbackCommand)
    {
        // The callback carries an empty PIN and runs successCommand on success, or fallbackCommand
        // on cancel or fallback.
        var callback = new CSTransactionAuthCallback(navigation, handler, "", successCommand, fallbackCommand);

        await Task.Run(async () =>
        {
            TransactionDetailsResponse transaction = await GetCATransactionAsync(GalrivoTransactionId);
            // When no matching transaction is found, the method returns without showing any prompt
            // and without running either command.
            if (transaction == null)
            {
                return;
            }

            FingerPrintAuthenticator fingerPrintAuthenticator = new FingerPrintAuthenticator(callback, Microsoft.Maui.ApplicationModel.Platform.CurrentActivity, transaction);

            // All prompt texts come from the "AuthenticateWithPIN" translation page, and they must
            // be set before Authenticate is called.
            var tService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();
            var translationDictionary = await tService.GetPageTranslationsDictionaryAsync("AuthenticateWithPIN");

            fingerPrintAuthenticator.SetFingerPrintDialogueTitle(translationDictionary["AuthenticateWithPIN_Label_FingerprintPopupHeading"]);
            fingerPrintAuthenticator.SetFingerPrintDialogueMessage(translationDictionary["AuthenticateWithPIN_Label_FingerprintPopupMessage"]);
            fingerPrintAuthenticator.SetFingerPrintTouchSensorText(translationDictionary["AuthenticateWithPIN_Label_FingerPrintTouchSensorText"]);
            fingerPrintAuthenticator.SetFingerPrintCancelButtonText(translationDictionary["AuthenticateWithPIN_Label_FingerPrintCancelButtonText"]);
            fingerPrintAuthenticator.SetFingerPrintAuthenticationSuccessText(translationDictionary["AuthenticateWithPIN_Label_FingerPrintAuthenticationSuccessText"]);
            fingerPrintAuthenticator.SetFingerPrintAuthenticationFailureText(translationDictionary["AuthenticateWithPIN_Label_FingerPrintAuthenticationFailureText"]);
            fingerPrintAuthenticator.SetPinAuthenticationText(translationDictionary["AuthenticateWithPIN_Label_PinAuthenticationText"]);

            // The prompt starts only while the current activity is resumed; otherwise the method
            // ends quietly and no command runs.
            if ((Microsoft.Maui.ApplicationModel.Platform.CurrentActivity as FragmentActivity).Lifecycle.CurrentState != Lifecycle.State.Resumed)
            {
                return;
            }

            fingerPrintAuthenticator.Authenticate();
        });
    }

    /// <summary>
    /// Uses one of two paths. When the transaction carries an AutoEnrollId, the PIN is verified and
    /// the device is auto-enrolled. Otherwise the transaction is authenticated directly with the
    /// PIN. Only a "SUCCESS" status counts.
    /// </summary>
    public async Task<bool> AuthenticateUsingPIN(INavigation navigation, string userPin, string GalrivoTransactionId)
    {
        return await Task.Run(async () =>
        {
            // This lookup sits outside the try. A null result makes the AutoEnrollId read below
            // throw, and the catch turns that into false.
            TransactionDetailsResponse transaction = await GetCATransactionAsync(GalrivoTransactionId);
            try
            {
                bool success = false;
                if (!System.String.IsNullOrEmpty(transaction.AutoEnrollId))
                {
                    if (await VerifyPin(userPin))
                    {
                        var now = System.DateTime.Now;
                        var credentialsService = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>();
                        // The name is the nickname plus a timestamp whose parts are not
                        // zero-padded: month 3 and day 5 give "35", and 9:07:02 gives "972".
                        string displayName = credentialsService.DeviceNickname + "_" + now.Year.ToString() + now.Month.ToString() + now.Day.ToString() + "_" + now.Hour.ToString() + now.Minute.ToString() + now.Second.ToString();
                        var autoenrollAccountDetails = handler.AutoEnrollAccount(displayName);
                        if (autoenrollAccountDetails.Status == "SUCCESS")
                        {
                            success = true;
                        }
                        else
                        {
                            success = false;
                        }
                    }
                    else
                    {
                        success = false;
                    }
                }
                else
                {
                    AuthenticationResponse response = handler.AuthenticateUsingUserPin(transaction, userPin);
                    success =  response != null && response.Status.Equals("SUCCESS");
                }
                return success;
            }
            catch (Exception)
            {
                return false;
            }
        });
    }

    public bool IsBiometricAuthenticationEnabled()
    {
        // The result is true when any enabled type has IntValue 2.
        if (GetEnabledAuthenticationTypes().Any(at => at.IntValue == 2))
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Reads the handler's transaction again until the id parsed from its message matches, the
    /// status stops being "SUCCESS", or ten attempts have been made; it returns null when the last
    /// transaction read does not match.
    /// </summary>
    private async Task<TransactionDetailsResponse> GetCATransactionAsync(string galrivoTransactionId)
    {
        return await Task.Run(async () =>
        {
            // This starting value is always overwritten inside the loop before it is compared.
            string? saTransactionId = "";
            TransactionDetailsResponse transaction = null;

            int retryCount = 0;
            do {
                transaction = handler.Transaction;

                var properties = new Dictionary<string, string>
                {
                    { "galrivoTransactionId", galrivoTransactionId},
                    { "Handler", handler.ToString() },
                    { "transaction", transaction == null ? "transaction is null" : transaction.ToString()},
                    { "TransactionMessage", string.IsNullOrWhiteSpace(transaction?.TransactionMessage) ? "Transaction Message is null" : transaction?.TransactionMessage }
                };

                // Every attempt sends an App Center Analytics event that records the ids, the
                // handler and the transaction message.
                Analytics.TrackEvent(GetType().FullName, properties);

                // A null transaction yields no id here and ends the loop, so null is returned.
                saTransactionId = transaction == null ? null : StringOperations.ParseTransactionId(transaction.TransactionMessage);

                // Rereads run back to back with no delay. A "SUCCESS" transaction whose message
                // keeps parsing to a different id exhausts all ten attempts and yields null. A
                // different id with any other status stops after one attempt, also yielding null.
                retryCount++;
            }
            while (saTransactionId != galrivoTransactionId && transaction != null && transaction.Status.Equals("SUCCESS") && retryCount < 10);

            return saTransactionId == galrivoTransactionId ? transaction : null;
        });
    }

    public async Task<bool> UnenrollDeviceIfPinExists()
    {
        return await Task.Run(async () =>
        {
            // Without a PIN, there is nothing to unenroll and the result is true. Otherwise the
            // result comes from UnenrollAccounts.
            if (IsPinSetUp()) {
                return handler.UnenrollAccounts(true, false);
            }
            return true;
        });
    }

    public async Task<bool> VerifyPin(string pinCode)
    {
        return await Task.Run(async () =>
        {
            var transaction = handler.Transaction;
            // When the current transaction carries an AutoEnrollId, the PIN is checked against
            // that transaction and id; otherwise a plain PIN check is made.
            if (transaction != null && !System.String.IsNullOrEmpty(transaction.AutoEnrollId))
            {
                return handler.VerifyPin(pinCode, transaction, transaction.AutoEnrollId).Status.Equals("SUCCESS");
            }
            return handler.VerifyPin(pinCode).Status.Equals("SUCCESS");
        }); 
    }

    public async Task<bool> ChangePin(string oldPin, string newPin)
    {
        return await Task.Run(async () =>
        {
            return handler.ChangePin(oldPin, newPin).Status.Equals("SUCCESS");
        });
    }

    public async Task<bool> CancelTransaction()
    {
        return await Task.Run(async () =>
        {
            var transaction = handler.Transaction;
            // The cancel result is compared with "SUCCESS" through Java object equality, not
            // through a status field.
            return handler.CancelTransaction(transaction).Equals((Java.Lang.Object)"SUCCESS");
        }); 
    }

    public async Task<bool> AutoEnrollUser(string displayName)
    {
        return await Task.Run(async () =>
        {
            // Without an AutoEnrollId on the current transaction, no enrolment is attempted and
            // the result is true.
            if (!System.String.IsNullOrWhiteSpace(handler.Transaction?.AutoEnrollId))
            {
                var now = System.DateTime.Now;
                // The nickname is built from displayName with the same unpadded timestamp scheme
                // as in AuthenticateUsingPIN.
                string deviceNickname = displayName + "_" + now.Year.ToString() + now.Month.ToString() + now.Day.ToString() + "_" + now.Hour.ToString() + now.Minute.ToString() + now.Second.ToString();

                AutoEnrollmentResponse autoenrollResponse = handler.AutoEnrollAccount(deviceNickname);
                return autoenrollResponse != null && autoenrollResponse.Status.Equals("SUCCESS");
            }

            return true;
        });
    }
    #endregion
}

/// <summary>
/// Receives biometric authentication outcomes from the library. Success runs the success command,
/// cancel and fallback both run the fallback command, and failure opens a translated error page.
/// </summary>
public class CSTransactionAuthCallback : Java.Lang.Object, IAuthenticateTransactionCallback
{
    private Microsoft.Maui.Controls.INavigation mNavigation;
    private AuthenticationHandler mHandler;
    private System.String mPinCode;
    private System.Windows.Input.ICommand mSuccessCommand;
    private System.Windows.Input.ICommand mFallbackCommand;

    public CSTransactionAuthCallback(Microsoft.Maui.Controls.INavigation navigation, AuthenticationHandler handler, System.String pinCode, ICommand successCommand, ICommand fallbackCommand )
    {
        mNavigation = navigation;
        mHandler = handler;
        mPinCode = pinCode;
        mSuccessCommand = successCommand;
        mFallbackCommand = fallbackCommand;
    }

    public void OnAuthenticationSuccess(AuthenticationResponse paramAuthenticationResponse)
    {
        // Executed with a null parameter; the response object from the library is not passed on.
        mSuccessCommand.Execute(null);
    }

    public void OnAuthenticationCancelled()
    {
        mFallbackCommand.Execute(null);
    }

    /// <summary>
    /// The error page's command pops the navigation stack back to its root. PushAsync is started
    /// here without being awaited.
    /// </summary>
    public void OnAuthenticationFailure(string paramString)
    {
        var tService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();
        var message = tService.GetTranslation("GenericError", "GenericError_Label_NotCompletedForSafety");
        var title = tService.GetTranslation("AuthenticateWithPIN", "AuthenticateWithPIN_Title");

        mNavigation.PushAsync(new GenericError(new Microsoft.Maui.Controls.Command(async () => 
        { 
            await mNavigation.PopToRootAsync(); 
        }), 
        message, title));
    }

    public void OnAuthenticationFallback()
    {
        mFallbackCommand.Execute(null);
    }
}
