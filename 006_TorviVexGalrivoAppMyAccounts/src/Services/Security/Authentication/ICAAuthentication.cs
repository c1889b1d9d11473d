using TorviVex.Galrivo.App.MyAccounts.Model.Security.StrongAuthentication;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.Services.Security.Authentication
{
    /// <summary>
    /// Interface préparée pour une eventuelle implémentation des methodes nécessaires pour implémenter l'authentification forte. 
    /// Actuellement, cette interface contient les méthodes en l'état requis pour le fonctionnement des classes VM.
    /// </summary>

    public interface ICAAuthentication
    {
        /// <summary>
        /// Indicates if the enrolled device has a PIN already set.
        ///</summary>
        /// <returns>True or false depending if the device is enrolled and the pin already set.</returns>
        bool IsPinSetUp();

        ///<summary>
        /// Action => part of the StrongAuthentication.
        /// Checks if there is an operation waiting for user action.
        /// Calls StrongAuthParams.Get() whose endpoint is /proxy/strong-auth/v0/strong-auth-parameters to fetch security settings for StrongAuthentication
        ///</summary>
        ///<returns>True if there is a transaction or false if not</returns>
        Task<bool> IsTransactionPending();

        ///<summary>
        /// Action => part of the StrongAuthentication.
        /// Get the transaction from SecurityService using the endpoint /proxy/sa/v0/pending-operations
        ///</summary>
        ///<returns>The transaction details : PendingOperationDetails object</returns>
        Task<PendingOperationDetails> GetTransaction();

        ///<summary>
        /// Action => part of the StrongAuthentication.
        /// Get the transaction using the parameters.
        ///</summary>
        ///<param name="accountId">Account id of the account for the pending transaction.</param>
        ///<param name="accountType">Account type of the account for the pending transaction.</param>
        ///<param name="transactionId">Transaction id of the pending transaction.</param>
        ///<returns>The transaction details : PendingOperationDetails object with isNotMyOperation = true</returns>
        Task<PendingOperationDetails> GetTransactionById(string accountId, string accountType, string transactionId);

        /// <param name="displayName">Name to be associated with the enrolled device on the server</param>
        /// <summary>
        /// Action => part of the StrongAuthentication. 
        /// Calls EnrollProcessss.ComputeClientData() with null
        /// Calls EnrollProcessss.CreateOaepData() with displayName and pin
        /// Calls PersistenceNotifications.ErollNotifications() even if no transaction link
        /// Calls GalrivoMT Pairings.Pair() whose endpoint is /spairing
        /// Calls EnrollmentActivationAccount.Activate() with the activationAccounts param
        /// Saves information to credentialsService
        ///</summary>
        ///<param name="activationAccounts">List of enrollment activation accounts.</param>
        ///<returns>If enrolled or not (true or false)</returns>
        Task<bool> ActivateAccounts(List<EnrollmentActivationAccount> activationAccounts, string displayName, string userPin);

        /// <summary>
        ///  Adds the fingerprint authentication option to the enrolled device
        /// </summary>
        /// <param name="pinCode">The PIN code necessary to update the enrolled device with the fingerprint authentication</param>
        /// <method> 
        ///  Calls PublicKeyHashProcees.DeviceOrKeyManagementCommand() whose endpoint is /deviceonboarding/cc/v0/user/pairing
        ///</method>
        /// <returns>True or false if the fingerprint activation was successful or not</returns>
        Task<bool> ActivateFingerprintAuthentication(string pinCode);

        /// <summary>
        ///  Removes the fingerprint authentication option for the enrolled device
        /// </summary>
        /// <method> 
        ///  Calls PublicKeyHashProcees.DeviceOrKeyManagementCommand() whose endpoint is /deviceonboarding/cc/v0/user/pairing
        ///</method>
        /// <returns>True or false if the fingerprint deactivation was successful or not</returns>
        Task<bool> DeactivateFingerprintAuthentication();

        /// <summary>
        ///  Gets the the associated enrolled device's authentication options
        ///  Calls GalrivoMT Pairings.Pair() whose endpoint is /spairing
        /// </summary>
        /// <returns>List of CAAuthenticationType : FINGERPRINT_SIGNATURE or PIN depending on the activated verification type</returns>
        List<CAAuthenticationType> GetEnabledAuthenticationTypes();

        /// <summary>
        ///  Handles the  verification of the pin if it has been used as an authentication method
        ///  Calls PublicKeyHashProcees.DeviceOrKeyManagementCommand() whose endpoint is /deviceonboarding/cc/v0/user/trust-pairing3
        ///</summary>
        /// <param name="userPin">The PIN number associated with the authentication method</param>
        /// <returns>True or false if the pin has been verified or not</returns>
        Task<bool> AuthenticateUsingPIN(Microsoft.Maui.Controls.INavigation navigation, string userPin, string GalrivoTransactionId);

        /// <summary>
        ///  Handles the verification of the biometric authentication (fingerprint) if it has been
        ///  used as an authentication method
        /// </summary>
        Task AuthenticateUsingBiometric(Microsoft.Maui.Controls.INavigation navigation, ICommand successCommand, string GalrivoTransactionId, ICommand fallbackCommand);

        /// <summary>
        ///  Checks if the biometric authentication (fingerprint) option is active for the enrolled device
        /// </summary>
        bool IsBiometricAuthenticationEnabled();

        /// <summary>
        ///  Unenrolls the device from StrongAuthentication only if it has not been unenrolled already
        ///  Calls PersistenceNotifications.UnrolNotifications()
        ///  Current implemenation is based on the disponibility of the PIN information stored in credentialsService
        /// </summary>
        Task<bool> UnenrollDeviceIfPinExists();
        /// <summary>
        /// This only takes the PIN. Unlike AuthenticateUsingPIN, it needs no navigation or
        /// transaction id, so it can be called without a pending operation.
        /// </summary>
        Task<bool> VerifyPin(string pinCode);
        /// <summary>
        /// Both PINs go in one call, and the single bool does not tell the caller whether the old
        /// PIN was rejected or the change itself failed.
        /// </summary>
        Task<bool> ChangePin(string oldPin, string newPin);

        /// <summary>
        /// No transaction id is passed, unlike GetTransactionById, so the caller does not choose
        /// which transaction is cancelled.
        /// </summary>
        Task<bool> CancelTransaction();

        /// <summary>
        /// Only a display name is taken. Unlike ActivateAccounts, there is no PIN or account list
        /// here.
        /// </summary>
        Task<bool> AutoEnrollUser(string displayName);
    }
}
