using System.Security.Cryptography;
using System.Text;
using SQLite;
using TorviVex.Galrivo.App.MyAccounts.Model.Security;

namespace TorviVex.Galrivo.App.MyAccounts.Services.Data
{
    /// <summary>
    /// Keeps what the app remembers of its user between launches (sign-in name, fingerprint
    /// access, consent, enrolment, unfinished processes) in one row of the app's SQLite database,
    /// read once and written back on every change.
    /// </summary>
    public class CredentialService : ICredentialsService
    {
        private readonly IDatabaseConnection mDatabase;
        private StoredCredentials mStored;

        /// <summary>
        /// The stored row, read on first use unless MigrateCredentialsAsync read it before.
        /// </summary>
        private StoredCredentials Stored
        {
            get
            {
                if (mStored == null)
                    Task.Run(LoadAsync).Wait();
                return mStored;
            }
        }

        public CredentialService() : this(App.CurrentApp.Handler.MauiContext.Services.GetService<IDatabaseConnection>())
        {
        }

        public CredentialService(IDatabaseConnection database)
        {
            mDatabase = database;
        }

        public string UserName => Stored.UserName;
        public int FingerprintActivationCounter => Stored.FingerprintActivationCounter;
        /// <summary>
        /// The saved password, readable only while the fingerprint key it was sealed with is held.
        /// </summary>
        public string Password => Unseal(Stored.Password);
        public bool IsFingerprintActivated => Stored.IsFingerprintActivated;
        public bool HasFingerprintBeenActivatedBefore => Stored.HasFingerprintBeenActivatedBefore;
        public string FirstName => Stored.FirstName;
        public bool UserAgreementAnalytics => HasConsent("AT");
        public bool UserAgreementAdverts => HasConsent("APF");
        public bool UserAgreementFeedback => HasConsent("GFB");
        public bool IsiOSUserOptOutOfTracking => Stored.IsiOSUserOptOutOfTracking;
        public bool IsUnenrollmentRequested
        {
            get => Stored.IsUnenrollmentRequested;
            set { Stored.IsUnenrollmentRequested = value; Save(); }
        }
        public string Ino => Stored.Ino;
        public string DeviceNickname => Stored.DeviceNickname;
        public string DeviceIdGalrivo => Stored.DeviceIdGalrivo;
        public string EnrolledUserId => Stored.EnrolledUserId;
        public string UserConsent => Stored.UserConsent;
        public bool HasActiveProcess => !string.IsNullOrEmpty(Stored.DropoutList);
        public string DropoutList => Stored.DropoutList;
        public string DropoutUserType => Stored.DropoutUserType;
        public string DropoutUserId => Stored.DropoutUserId;
        public string DropoutUserDigitalID => Stored.DropoutUserDigitalID;
        public string DropoutDate => Stored.DropoutDate;
        public bool IsFirstTimeLoggingWithUser => Stored.IsFirstTimeLoggingWithUser;
        public List<string> DocumentsPopups => string.IsNullOrEmpty(Stored.DocumentsPopups) ? new List<string>() : Stored.DocumentsPopups.Split('|').ToList();

        public void UpdateFirstName(string firstname) { Stored.FirstName = firstname; Save(); }

        public void UpdateCredentialSettings(string userName, int fingerprintActivationCounter, string Password, bool IsFingerprintActivated, bool hasFingerprintBeenActivatedBefore)
        {
            Stored.UserName = userName;
            Stored.FingerprintActivationCounter = fingerprintActivationCounter;
            Stored.Password = Seal(Password);
            Stored.IsFingerprintActivated = IsFingerprintActivated;
            Stored.HasFingerprintBeenActivatedBefore = hasFingerprintBeenActivatedBefore;
            Save();
        }

        public void SavePasswordAfterFingerprintActivation(string username, string password, int fingerprintActivationCounter)
        {
            UpdateCredentialSettings(username, fingerprintActivationCounter, password, true, true);
        }

        /// <summary>
        /// Forgets the password and the key it was sealed with, which ends fingerprint access.
        /// </summary>
        public void InvalidatePassword()
        {
            Stored.Password = null;
            Stored.FingerprintKey = null;
            Stored.IsFingerprintActivated = false;
            Save();
        }

        /// <summary>
        /// Fingerprint access holds while it is activated and the saved password still opens with
        /// the key set at activation.
        /// </summary>
        public Task<bool> CheckFingerprintValidity()
        {
            return Task.FromResult(IsFingerprintActivated && !string.IsNullOrEmpty(Password));
        }

        /// <summary>
        /// A new key for the password saved next; a password sealed with an earlier key no longer
        /// opens.
        /// </summary>
        public void SetKeyAfterFingerprintActivation()
        {
            Stored.FingerprintKey = Convert.ToBase64String(RandomNumberGenerator.GetBytes(32));
            Save();
        }

        public bool IsUserAgreementValid() => !string.IsNullOrEmpty(Stored.UserConsent);

        public void UpdateIno(string ino) { Stored.Ino = ino; Save(); }
        public void UpdateDeviceNickname(string deviceNickname) { Stored.DeviceNickname = deviceNickname; Save(); }
        public void UpdateDeviceIdGalrivo(string deviceIdGalrivo) { Stored.DeviceIdGalrivo = deviceIdGalrivo; Save(); }
        public void UpdateEnrolledUserId(string enrolledUserId) { Stored.EnrolledUserId = enrolledUserId; Save(); }

        /// <summary>
        /// Consent choices as "AT:1|APF:0|GFB:1" (analytics, adverts, feedback), stamped with the
        /// time they were given.
        /// </summary>
        public void UpdateUserConsent(string consentChoices)
        {
            Stored.UserConsent = consentChoices;
            Stored.UserConsentDate = DateTime.Now;
            Save();
        }

        /// <summary>
        /// Creates the table, or adds to a table of an older version the columns it lacks, and
        /// reads the stored row.
        /// </summary>
        public Task MigrateCredentialsAsync() => LoadAsync();

        /// <summary>
        /// Adds "screenType|values&amp;" to the unfinished processes, with the user they belong to
        /// and the time.
        /// </summary>
        public void CreateDropOutProcess(string screenType, string values, User user)
        {
            RemoveEntries(screenType);
            Stored.DropoutList += screenType + "|" + values + "&";
            Stored.DropoutUserType = user?.IdentifierType;
            Stored.DropoutUserId = user?.Id;
            Stored.DropoutUserDigitalID = user?.SecureId;
            Stored.DropoutDate = DateTime.Now.ToString();
            Save();
        }

        /// <summary>
        /// Removes the process of that screen type; an empty screen type removes them all.
        /// </summary>
        public void RemoveDropOutProcess(string screenType)
        {
            if (string.IsNullOrEmpty(screenType))
            {
                Stored.DropoutList = null;
            }
            else
            {
                RemoveEntries(screenType);
            }
            if (string.IsNullOrEmpty(Stored.DropoutList))
            {
                Stored.DropoutList = null;
                Stored.DropoutUserType = null;
                Stored.DropoutUserId = null;
                Stored.DropoutUserDigitalID = null;
                Stored.DropoutDate = null;
            }
            Save();
        }

        public void UpdateFirstTimeLoggingWithUser(bool isLoggedInFirstTime) { Stored.IsFirstTimeLoggingWithUser = isLoggedInFirstTime; Save(); }

        /// <summary>
        /// A new login empties the list; otherwise the document type is added or removed.
        /// </summary>
        public void UpdateDocumentsList(bool add, string documentType, bool newLogin)
        {
            var popups = newLogin ? new List<string>() : DocumentsPopups;
            if (!newLogin)
            {
                if (add)
                    popups.Add(documentType);
                else
                    popups.Remove(documentType);
            }
            Stored.DocumentsPopups = string.Join("|", popups);
            Save();
        }

        public void SetiOSConsent(bool consent) { Stored.IsiOSUserOptOutOfTracking = consent; Save(); }

        /// <summary>
        /// Stamps the stored consent as given again now.
        /// </summary>
        public void RenewModified() { Stored.UserConsentDate = DateTime.Now; Save(); }

        private bool HasConsent(string code) => (Stored.UserConsent ?? "").Split('|').Contains(code + ":1");

        private void RemoveEntries(string screenType)
        {
            var kept = (Stored.DropoutList ?? "").Split('&', StringSplitOptions.RemoveEmptyEntries).Where(e => e.Split('|')[0] != screenType);
            Stored.DropoutList = string.Concat(kept.Select(e => e + "&"));
        }

        private async Task LoadAsync()
        {
            await mDatabase.DBAsyncConnection.CreateTableAsync<StoredCredentials>();
            mStored = await mDatabase.DBAsyncConnection.FindAsync<StoredCredentials>(StoredCredentials.RowId) ?? new StoredCredentials();
        }

        private void Save() => Task.Run(() => mDatabase.DBAsyncConnection.InsertOrReplaceAsync(mStored)).Wait();

        private string Seal(string password)
        {
            if (string.IsNullOrEmpty(password) || Stored.FingerprintKey == null)
                return password;
            using var aes = Aes.Create();
            aes.Key = Convert.FromBase64String(Stored.FingerprintKey);
            var sealedBytes = aes.EncryptCbc(Encoding.UTF8.GetBytes(password), aes.IV);
            return "aes:" + Convert.ToBase64String(aes.IV.Concat(sealedBytes).ToArray());
        }

        private string Unseal(string stored)
        {
            if (stored == null || !stored.StartsWith("aes:"))
                return stored;
            if (Stored.FingerprintKey == null)
                return null;
            var bytes = Convert.FromBase64String(stored.Substring(4));
            using var aes = Aes.Create();
            aes.Key = Convert.FromBase64String(Stored.FingerprintKey);
            try
            {
                return Encoding.UTF8.GetString(aes.DecryptCbc(bytes.Skip(16).ToArray(), bytes.Take(16).ToArray()));
            }
            catch (CryptographicException)
            {
                return null;
            }
        }
    }

    /// <summary>
    /// The single row CredentialService keeps.
    /// </summary>
    [Table("Credentials")]
    public class StoredCredentials
    {
        public const int RowId = 1;

        [PrimaryKey]
        public int Id { get; set; } = RowId;
        public string UserName { get; set; }
        public int FingerprintActivationCounter { get; set; }
        public string Password { get; set; }
        public string FingerprintKey { get; set; }
        public bool IsFingerprintActivated { get; set; }
        public bool HasFingerprintBeenActivatedBefore { get; set; }
        public string FirstName { get; set; }
        public bool IsiOSUserOptOutOfTracking { get; set; }
        public bool IsUnenrollmentRequested { get; set; }
        public string Ino { get; set; }
        public string DeviceNickname { get; set; }
        public string DeviceIdGalrivo { get; set; }
        public string EnrolledUserId { get; set; }
        public string UserConsent { get; set; }
        public DateTime? UserConsentDate { get; set; }
        public string DropoutList { get; set; }
        public string DropoutUserType { get; set; }
        public string DropoutUserId { get; set; }
        public string DropoutUserDigitalID { get; set; }
        public string DropoutDate { get; set; }
        public bool IsFirstTimeLoggingWithUser { get; set; }
        public string DocumentsPopups { get; set; }
    }
}
