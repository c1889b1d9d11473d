/*
 * Wraps one AuthenticationHandler, created for the current activity when this service is
 * constructed, and exposes its PIN, biometric and transaction operations to the shared app. Most
 * methods run the blocking handler call on a thread-pool task and report success by comparing the
 * response status with "SUCCESS". Account activation initialises the library, removes an existing
 * enrolment when a PIN is set, then verifies the activation codes and sets the PIN. PIN and
 * fingerprint authentication first poll the handler until its pending transaction matches the
 * app's id. The fingerprint outcome arrives through CSTransactionAuthCallback, which runs the
 * caller's commands or shows an error page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Android.App;
using Android.Content;
using AndroidX.Fragment.App;
using AndroidX.Lifecycle;
using BravaVia.Mobile3ds;
using BravaVia.Mobile3ds.Beans;
using BravaVia.Mobile3ds.Exceptions;
using BravaVia.Mpn_android_lib.Beans;
using BravaVia.Mpn_android_lib.Fingerprint;
using TorviVex.Galrivo.App.MyAccounts.Droid.Services.Security.Authentication.CALRELIX;
using TorviVex.Galrivo.App.MyAccounts.Model.Security.StrongAuthentication;
using TorviVex.Galrivo.App.MyAccounts.Services.Security.Authentication;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.Validation;
using TorviVex.Galrivo.App.MyAccounts.Validation.Contracts;
using Firebase.Iid;
using Microsoft.AppCenter.Analytics;
using Plugin.CurrentActivity;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Services.Security.Authentication.CALRELIX
{
    public class CAAuthentication : ICAAuthentication
    {
        /// <summary>
        /// Every call shares this handler. It stays bound to whichever activity was current when
        /// this object was constructed.
        /// </summary>
        private AuthenticationHandler handler;

        public CAAuthentication()
        {
            handler = new AuthenticationHandler(CrossCurrentActivity.Current.Activity);
        }

        public bool IsPinSetUp()
        {
            return handler.IsPinSetUp;
        }
        
        public async Task<bool> IsTransactionPending()
        {
            var result = await Task.Run(async () =>
            {
                // A transaction counts as pending when the handler's current transaction has an
                // id. A null id means nothing is pending.
                return (handler.Transaction.TransactionId != null);
            });

            return result;
        }

        public async Task<PendingOperationDetails> GetTransaction()
        {
            var result = await Task.Run(async () =>
            {
                // IsSuccess comes from the status string, so any status other than "SUCCESS" gives
                // false. ErrorCode and the message are copied unchanged.
                return new PendingOperationDetails()
                {
                    ErrorCode = handler.Transaction.ErrorCode,
                    Status = handler.Transaction.Status,
                    IsSuccess = handler.Transaction.Status.Equals("SUCCESS"),
                    TransactionId = handler.Transaction.TransactionId,
                    TransactionMessage = handler.Transaction.TransactionMessage
                };
            });
            return result;
        }

        public async Task<PendingOperationDetails> GetTransactionById(string accountId, string accountType, string transactionId)
        {
            var result = await Task.Run(async () =>
            {
                // This looks up the transaction matching the three ids given, not the handler's
                // current transaction.
                var transaction = handler.GetTransaction(transactionId, accountId, accountType);
                return new PendingOperationDetails()
                {
                    ErrorCode = transaction.ErrorCode,
                    Status = transaction.Status,
                    IsSuccess = transaction.Status.Equals("SUCCESS"),
                    TransactionId = transaction.TransactionId,
                    TransactionMessage = transaction.TransactionMessage
                };
            });
            return result;
        }

        public async Task<bool> ActivateAccounts(List<EnrollmentActivationAccount> activationAccounts,string displayName,string userPin)
        {
            try
            {
                // The library is initialised with the current Firebase token and the display name
                // before any activation request is built.
                AuthenticationHandler.InitSALib(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity,FirebaseInstanceId.Instance.Token, displayName);
                var result = await Task.Run(async () =>
                {
                    // One request is built per account, in list order. For example, two accounts
                    // give requests[0] and requests[1], both carrying the same display name.
                    var requests = new AccountActivationRequest[activationAccounts.Count];
                    for (int i = 0; i < activationAccounts.Count; i++)
                    {
                        var account = activationAccounts.ElementAt(i);

                        requests[i] = new AccountActivationRequest(account.ReferenceId, account.ActivationCode, displayName);
                    }

                    // If a PIN is already set, the existing enrolment is removed before the new
                    // activation. The result of that step is not checked.
                    await UnenrollDeviceIfPinExists();

                    // The whole batch uses only the first account's activation URL.
                    var activationDetails = handler.VerifyActivation(requests, activationAccounts[0].ActivationUrl);
                    if (activationDetails.PinRequired)
                    {
                        // The PIN is set only when the verification response asks for one. The PIN
                        // response does not affect the returned value.
                        var pinDetails = handler.SetPin(userPin);
                    }
                    if (activationDetails != null && !activationDetails.Status.Equals("SUCCESS"))
                    {
                        return false;
                    }
                    return true;

                });
                return result;
            }
            catch (Exception)
            {

                // Any exception, including one from library initialisation, is reported as a
                // failed activation.
                return false;
            }

        }

        public async Task<bool> ActivateFingerprintAuthentication(string pinCode)
        {
            // Fingerprint is turned on by setting the BiometricAuth type to Enabled, confirmed
            // with the user's PIN.
            var authentication = new BravaVia.Mobile3ds.Beans.Authentication(AuthenticationType.BiometricAuth, AuthenticationTypeStatus.Enabled);
          
            var result = await Task.Run(async () =>
            {
                var response = handler.UpdateAuthenticationType(authentication, pinCode);
                return (response != null) && (response.Status.Equals("SUCCESS"));
            });

            return result;
        }

        public async Task<bool> DeactivateFingerprintAuthentication()
        {
            var authentication = new BravaVia.Mobile3ds.Beans.Authentication(AuthenticationType.BiometricAuth, AuthenticationTypeStatus.Disalbed);

            var result = await Task.Run(async () =>
            {
                // Turning the type off sends no PIN.
                var response = handler.UpdateAuthenticationType(authentication, null);
                return (response != null) && (response.Status.Equals("SUCCESS"));
            });

            return result;
        }

        public List<CAAuthenticationType> GetEnabledAuthenticationTypes()
        {
            var returnVal = new List<CAAuthenticationType>();
            var authenticationTypes = handler.EnabledAuthenticationTypes;
            foreach (AuthenticationType at in authenticationTypes)
            {
                // Only the numeric value of each enabled type is copied into the app's model.
                returnVal.Add(new CAAuthenticationType()
                {
                    IntValue = at.IntValue
                });
            }

            return returnVal;
        }

        public async Task AuthenticateUsingBiometric(INavigation navigation, ICommand successCommand, string GalrivoTransactionId,  ICommand fallbackCommand)
        {
            // The pin code is empty because the fingerprint flow takes none. Outcomes reach the
            // success and fallback commands through this callback.
            var callback = new CSTransactionAuthCallback(navigation, handler, "", successCommand, fallbackCommand);
           
            await Task.Run(async () =>
            {
                var ca_transaction = await GetCATransactionAsync(GalrivoTransactionId);
                // If no matching transaction is found, the flow ends quietly: no prompt appears
                // and neither command runs.
                if (ca_transaction == null)
                {
                    return;
                }
                var fingerPrintAuthenticator = new FingerPrintAuthenticator(callback, CrossCurrentActivity.Current.Activity, ca_transaction);

                // The texts for the fingerprint prompt and its PIN alternative come from the
                // "AuthenticateWithPIN" translation page.
                var translations = await DependencyService.Get<TorviVex.Galrivo.App.MyAccounts.Services.Translations.ITranslationService>().GetPageTranslationsDictionaryAsync("AuthenticateWithPIN");
                fingerPrintAuthenticator.SetFingerPrintDialogueTitle(translations["AuthenticateWithPIN_Label_FingerprintPopupHeading"]);
                fingerPrintAuthenticator.SetFingerPrintDialogueMessage(translations["AuthenticateWithPIN_Label_FingerprintPopupMessage"]);
                fingerPrintAuthenticator.SetFingerPrintTouchSensorText(translations["AuthenticateWithPIN_Label_FingerPrintTouchSensorText"]);
                fingerPrintAuthenticator.SetFingerPrintCancelButtonText(translations["AuthenticateWithPIN_Label_FingerPrintCancelButtonText"]);
                fingerPrintAuthenticator.SetFingerPrintAuthenticationSuccessText(translations["AuthenticateWithPIN_Label_FingerPrintAuthenticationSuccessText"]);
                fingerPrintAuthenticator.SetFingerPrintAuthenticationFailureText(translations["AuthenticateWithPIN_Label_FingerPrintAuthenticationFailureText"]);
                fingerPrintAuthenticator.SetPinAuthenticationText(translations["AuthenticateWithPIN_Label_PinAuthenticationText"]);

                var currentActivity = (FragmentActivity)Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity;
                var lifecycle = currentActivity.Lifecycle;
                var currentState = lifecycle.CurrentState;
                // The prompt is shown only while the current activity is Resumed. Otherwise the
                // method returns without prompting or running either command.
                if (currentState == Lifecycle.State.Resumed)
                {
                    fingerPrintAuthenticator.Authenticate();
                }
            });
        }

        public async Task<bool> AuthenticateUsingPIN(INavigation navigation, string userPin,string GalrivoTransactionId)
        {
            var result = await Task.Run(async () =>
            {
                TransactionDetailsResponse ca_transaction = await GetCATransactionAsync(GalrivoTransactionId);
                if (ca_transaction == null)
                {
                    return false;
                }
                // The PIN is checked against the matched transaction. A null response or any
                // status other than SUCCESS gives false.
                AuthenticationResponse response = handler.AuthenticateUsingUserPin(ca_transaction, userPin);
                return (response != null) && response.Status.Equals("SUCCESS");
            });
            return result;
        }

        public bool IsBiometricAuthenticationEnabled()
        {
            var enabledAuthTypes = GetEnabledAuthenticationTypes();
            // Returns true when any enabled type has IntValue 2. An empty list gives false.
            if (enabledAuthTypes.Any(at => at.IntValue == 2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Polls the handler until the transaction id parsed from its message equals the server id,
        /// the status is no longer SUCCESS, or 10 reads have been made, whichever comes first. Null
        /// is returned when the last transaction read did not match.
        /// </summary>
        private async Task<TransactionDetailsResponse> GetCATransactionAsync(string galrivoTransactionId)
        {
            var result = await Task.Run(async () =>
            {
                var caTransactionId = "";
                TransactionDetailsResponse ca_transaction = null;
                var counter = 0;
                do
                {
                    // Each pass reads handler.Transaction again, and there is no delay between
                    // passes.
                    ca_transaction = handler.Transaction;
                    // Every read is logged to App Center with the requested id and the handler's
                    // state, so one lookup can send up to 10 events.
                    Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>()
                    {
                        { "galrivoTransactionId", galrivoTransactionId },

                        { "Handler" , handler.ToString() },

                        { "transaction" , ca_transaction == null ? "transaction is null" : ca_transaction.ToString() },

                        { "TransactionMessage" , string.IsNullOrWhiteSpace( ca_transaction?.TransactionMessage) ? "Transaction Message is null" : ca_transaction?.TransactionMessage }
                    });
                    // The id being compared is parsed from the transaction message, not taken from
                    // TransactionId.
                    caTransactionId = StringOperations.ParseTransactionId(ca_transaction.TransactionMessage);
                    ++counter;
                } while (caTransactionId != galrivoTransactionId && ca_transaction.Status.Equals("SUCCESS") && counter < 10);
                return caTransactionId == galrivoTransactionId ? ca_transaction : null;
            });
            return result;
        }

        public async Task<bool> UnenrollDeviceIfPinExists()
        {
            var result = await Task.Run(async () =>
            {
                // With a PIN set, the handler's unenroll result is returned. With no PIN there is
                // nothing to remove, and true is returned.
                if (IsPinSetUp())
                {
                    return handler.UnenrollAccounts(true, false);
                }
                return true;
            });
            return result;
        }
        public async Task<bool> VerifyPin(string pinCode)
        {
            var result = await Task.Run(async () =>
            {
                var response = handler.VerifyPin(pinCode);
                // Returns true only when the status is exactly "SUCCESS".
                return response.Status.Equals("SUCCESS");
            });
            return result;
        }

        public async Task<bool> ChangePin(string oldPin, string newPin)
        {
            var result = await Task.Run(async () =>
            {
                var response = handler.ChangePin(oldPin, newPin);
                return response.Status.Equals("SUCCESS");
            });
            return result;
        }

        public async Task<bool> CancelTransaction()
        {
            var result = await Task.Run(async () =>
            {
                var transaction = handler.Transaction;
                // The handler's current transaction is cancelled, and the value returned by
                // CancelTransaction is compared with "SUCCESS".
                return handler.CancelTransaction(transaction).Equals("SUCCESS");
            });
            return result;
        }


    }

    /// <summary>
    /// Receives the library's result for a fingerprint transaction. Success runs the success
    /// command, cancellation and fallback both run the fallback command, and failure pushes a
    /// generic error page. It derives from Java.Lang.Object so it can implement the bound Java
    /// callback interface.
    /// </summary>
    public class CSTransactionAuthCallback : Java.Lang.Object, IAuthenticateTransactionCallback
    {
        private INavigation mNavigation;
        private AuthenticationHandler mHandler;
        private string mPinCode;
        private ICommand mSuccessCommand;
        private ICommand mFallbackCommand;
       

        public CSTransactionAuthCallback(INavigation navigation, AuthenticationHandler handler, string pinCode, ICommand successCommand, ICommand fallbackCommand)
        {
            mNavigation = navigation;
            mHandler = handler;
            mPinCode = pinCode;
            mSuccessCommand = successCommand;
            mFallbackCommand = fallbackCommand;
        }

        public void OnAuthenticationSuccess(AuthenticationResponse paramAuthenticationResponse)
        {
            mSuccessCommand.Execute(null);
        }

        public void OnAuthenticationCancelled()
        {
            mFallbackCommand.Execute(null);
        }

        public void OnAuthenticationFailure(string paramString)
        {
            // Both texts are fetched from the translation service by page and key when the failure
            // happens.
            var transactionNotCompletedErrorMessage = DependencyService.Get<TorviVex.Galrivo.App.MyAccounts.Services.Translations.ITranslationService>()
                    .GetTranslation(
                    "GenericError", "GenericError_Label_NotCompletedForSafety");

            var pageTitle = DependencyService.Get<TorviVex.Galrivo.App.MyAccounts.Services.Translations.ITranslationService>().GetTranslation("AuthenticateWithPIN", "AuthenticateWithPIN_Title");

            // The push is not awaited. The error page's command pops the navigation stack back to
            // its root page.
            mNavigation.PushAsync(
                    new TorviVex.Galrivo.App.MyAccounts.Views.Common.GenericError(new Command(async () =>
                    {
                                await mNavigation.PopToRootAsync();
                    }), transactionNotCompletedErrorMessage,pageTitle, ""));
        }

        public void OnAuthenticationFallback()
        {
            mFallbackCommand.Execute(null);
        }
    }


}
