using System.Security.Cryptography;
using System.Text;
using SQLite;
using TorviVex.Galrivo.App.MyAccounts.Model.Security;

namespace TorviVex.Galrivo.App.MyAccounts.Services.Data
{
    /// <summary>
    /// Keeps what the app remembers of its user between launches (sign-in name, fingerprint
    /// access, consent, enrolment, unfinished processes) in one row of the app's SQLite database,
    /// read at construction and written back on every change.
    /// </summary>
    public class CredentialService : ICredentialsService
    {
        private readonly SQLiteAsyncConnection mDatabase;
        private StoredCredentials mStored;

        public CredentialService() : this(App.CurrentApp.Handler.MauiContext.Services.GetService<IDatabaseConnection>().DBAsyncConnection)
        {
        }

        public CredentialService(SQLiteAsyncConnection database)
        {
            mDatabase = database;
            Task.Run(LoadAsync).Wait();
        }

        public string UserName => mStored.UserName;
        public int FingerprintActivationCounter => mStored.FingerprintActivationCounter;
        /// <summary>
        /// The saved password, readable only while the fingerprint key it was sealed with is held.
        /// </summary>
        public string Password => Unseal(mStored.Password);
        public bool IsFingerprintActivated => mStored.IsFingerprintActivated;
        public bool HasFingerprintBeenActivatedBefore => mStored.HasFingerprintBeenActivatedBefore;
        public string FirstName => mStored.FirstName;
        public bool UserAgreementAnalytics => HasConsent("AT");
        public bool UserAgreementAdverts => HasConsent("APF");
        public bool UserAgreementFeedback => HasConsent("GFB");
        public bool IsiOSUserOptOutOfTracking => mStored.IsiOSUserOptOutOfTracking;
        public bool IsUnenrollmentRequested
        {
            get => mStored.IsUnenrollmentRequested;
            set { mStored.IsUnenrollmentRequested = value; Save(); }
        }
        public string Ino => mStored.Ino;
        public string DeviceNickname => mStored.DeviceNickname;
        public string DeviceIdGalrivo => mStored.DeviceIdGalrivo;
        public string EnrolledUserId => mStored.EnrolledUserId;
        public string UserConsent => mStored.UserConsent;
        public bool HasActiveProcess => !string.IsNullOrEmpty(mStored.DropoutList);
        public string DropoutList => mStored.DropoutList;
        public string DropoutUserType => mStored.DropoutUserType;
        public string DropoutUserId => mStored.DropoutUserId;
        public string DropoutUserDigitalID => mStored.DropoutUserDigitalID;
        public string DropoutDate => mStored.DropoutDate;
        public bool IsFirstTimeLoggingWithUser => mStored.IsFirstTimeLoggingWithUser;
        public List<string> DocumentsPopups => string.IsNullOrEmpty(mStored.DocumentsPopups) ? new List<string>() : mStored.DocumentsPopups.Split('|').ToList();

        public void UpdateFirstName(string firstname) { mStored.FirstName = firstname; Save(); }

        public void UpdateCredentialSettings(string userName, int fingerprintActivationCounter, string Password, bool IsFingerprintActivated, bool hasFingerprintBeenActivatedBefore)
        {
            mStored.UserName = userName;
            mStored.FingerprintActivationCounter = fingerprintActivationCounter;
            mStored.Password = Seal(Password);
            mStored.IsFingerprintActivated = IsFingerprintActivated;
            mStored.HasFingerprintBeenActivatedBefore = hasFingerprintBeenActivatedBefore;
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
            mStored.Password = null;
            mStored.FingerprintKey = null;
            mStored.IsFingerprintActivated = false;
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
            mStored.FingerprintKey = Convert.ToBase64String(RandomNumberGenerator.GetBytes(32));
            Save();
        }

        public bool IsUserAgreementValid() => !string.IsNullOrEmpty(mStored.UserConsent);

        public void UpdateIno(string ino) { mStored.Ino = ino; Save(); }
        public void UpdateDeviceNickname(string deviceNickname) { mStored.DeviceNickname = deviceNickname; Save(); }
        public void UpdateDeviceIdGalrivo(string deviceIdGalrivo) { mStored.DeviceIdGalrivo = deviceIdGalrivo; Save(); }
        public void UpdateEnrolledUserId(string enrolledUserId) { mStored.EnrolledUserId = enrolledUserId; Save(); }

        /// <summary>
        /// Consent choices as "AT:1|APF:0|GFB:1" (analytics, adverts, feedback), stamped with the
        /// time they were given.
        /// </summary>
        public void UpdateUserConsent(string consentChoices)
        {
            mStored.UserConsent = consentChoices;
            mStored.UserConsentDate = DateTime.Now;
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
            mStored.DropoutList += screenType + "|" + values + "&";
            mStored.DropoutUserType = user?.IdentifierType;
            mStored.DropoutUserId = user?.Id;
            mStored.DropoutUserDigitalID = user?.SecureId;
            mStored.DropoutDate = DateTime.Now.ToString();
            Save();
        }

        /// <summary>
        /// Removes the process of that screen type; an empty screen type removes them all.
        /// </summary>
        public void RemoveDropOutProcess(string screenType)
        {
            if (string.IsNullOrEmpty(screenType))
            {
                mStored.DropoutList = null;
            }
            else
            {
                RemoveEntries(screenType);
            }
            if (string.IsNullOrEmpty(mStored.DropoutList))
            {
                mStored.DropoutList = null;
                mStored.DropoutUserType = null;
                mStored.DropoutUserId = null;
                mStored.DropoutUserDigitalID = null;
                mStored.DropoutDate = null;
            }
            Save();
        }

        public void UpdateFirstTimeLoggingWithUser(bool isLoggedInFirstTime) { mStored.IsFirstTimeLoggingWithUser = isLoggedInFirstTime; Save(); }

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
            mStored.DocumentsPopups = string.Join("|", popups);
            Save();
        }

        public void SetiOSConsent(bool consent) { mStored.IsiOSUserOptOutOfTracking = consent; Save(); }

        /// <summary>
        /// Stamps the stored consent as given again now.
        /// </summary>
        public void RenewModified() { mStored.UserConsentDate = DateTime.Now; Save(); }

        private bool HasConsent(string code) => (mStored.UserConsent ?? "").Split('|').Contains(code + ":1");

        private void RemoveEntries(string screenType)
        {
            var kept = (mStored.DropoutList ?? "").Split('&', StringSplitOptions.RemoveEmptyEntries).Where(e => e.Split('|')[0] != screenType);
            mStored.DropoutList = string.Concat(kept.Select(e => e + "&"));
        }

        private async Task LoadAsync()
        {
            await mDatabase.CreateTableAsync<StoredCredentials>();
            mStored = await mDatabase.FindAsync<StoredCredentials>(StoredCredentials.RowId) ?? new StoredCredentials();
        }

        private void Save() => Task.Run(() => mDatabase.InsertOrReplaceAsync(mStored)).Wait();

        private string Seal(string password)
        {
            if (string.IsNullOrEmpty(password) || mStored.FingerprintKey == null)
                return password;
            using var aes = Aes.Create();
            aes.Key = Convert.FromBase64String(mStored.FingerprintKey);
            var sealedBytes = aes.EncryptCbc(Encoding.UTF8.GetBytes(password), aes.IV);
            return "aes:" + Convert.ToBase64String(aes.IV.Concat(sealedBytes).ToArray());
        }

        private string Unseal(string stored)
        {
            if (stored == null || !stored.StartsWith("aes:"))
                return stored;
            if (mStored.FingerprintKey == null)
                return null;
            var bytes = Convert.FromBase64String(stored.Substring(4));
            using var aes = Aes.Create();
            aes.Key = Convert.FromBase64String(mStored.FingerprintKey);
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
