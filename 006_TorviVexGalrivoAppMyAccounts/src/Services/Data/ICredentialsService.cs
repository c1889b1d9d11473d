/*
 * Declares the store for the signed-in user's login credentials, fingerprint activation state,
 * agreement and tracking consent flags, device enrollment identifiers and dropout-process records.
 * Most state is read-only through properties and changed through the paired Update, Save, Set or
 * Create/Remove methods. Credential migration, fingerprint validity checks and the
 * MigrateCredentialsAsync call are asynchronous, while updates are synchronous.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Security;

namespace TorviVex.Galrivo.App.MyAccounts.Services.Data
{
    public interface ICredentialsService
    {
        string UserName { get; }
        int FingerprintActivationCounter { get; }
        string Password { get; }
        bool IsFingerprintActivated { get; }
        bool HasFingerprintBeenActivatedBefore { get; }
        string FirstName { get; }
        bool UserAgreementAnalytics { get; }
        bool UserAgreementAdverts { get; }
        bool UserAgreementFeedback { get; }
        bool IsiOSUserOptOutOfTracking { get; }
        /// <summary>
        /// Unlike the other properties, this one has a public setter, so callers can change it
        /// directly instead of through an Update method.
        /// </summary>
        bool IsUnenrollmentRequested { get; set; }
        string Ino { get; }
        string DeviceNickname { get; }
        string DeviceIdGalrivo { get; }
        string EnrolledUserId { get; }
        string UserConsent { get; }
        bool HasActiveProcess { get; }
        string DropoutList { get; }
        string DropoutUserType { get; }
        string DropoutUserId { get; }
        string DropoutUserDigitalID { get; }
        string DropoutDate { get; }

        void UpdateFirstName(string firstname);
        /// <summary>
        /// Sets the username, activation counter, password and both fingerprint flags in a single
        /// call, matching the properties of the same names.
        /// </summary>
        void UpdateCredentialSettings(string userName, int fingerprintActivationCounter, string Password, bool IsFingerprintActivated, bool hasFingerprintBeenActivatedBefore);
        void SavePasswordAfterFingerprintActivation(string username, string password, int fingerprintActivationCounter);
        void InvalidatePassword();
        Task<bool> CheckFingerprintValidity();
        void SetKeyAfterFingerprintActivation();
        bool IsUserAgreementValid();
        void UpdateIno(string ino);
        void UpdateDeviceNickname(string deviceNickname);
        void UpdateDeviceIdGalrivo(string deviceIdGalrivo);
        void UpdateEnrolledUserId(string enrolledUserId);
        void UpdateUserConsent(string consentChoices);
        Task MigrateCredentialsAsync();
        /// <summary>
        /// Creates a dropout record from a screen type, a values string and a User;
        /// RemoveDropOutProcess removes one by screen type alone.
        /// </summary>
        void CreateDropOutProcess(string screenType, string values, User user);
        void RemoveDropOutProcess(string screenType);
        bool IsFirstTimeLoggingWithUser { get; }
        void UpdateFirstTimeLoggingWithUser(bool isLoggedInFirstTime);
        List<string> DocumentsPopups { get; }
        void UpdateDocumentsList(bool add, string documentType, bool newLogin);
        void SetiOSConsent(bool consent);
        void RenewModified();
    }
}
