using MesComptes.Model.Web.Menu;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Security;

namespace TorviVex.Galrivo.App.MyAccounts.Services.Data
{
    /// <summary>
    /// In-memory state of the running app (registered once, so it lives as long as the app).
    /// What belongs to the device or to the start (settings, pinned certificates, jailbreak flag,
    /// device DNA and nickname) outlives a session; what belongs to the signed-in user does not.
    /// </summary>
    public class SessionService : ISessionService
    {
        /// <summary>
        /// Forgets the signed-in user: user, contracts, password, token, menu and where the login
        /// was to lead.
        /// </summary>
        public void ClearSession()
        {
            CurrentUser = null;
            CurrentContract = null;
            ListOfContracts = null;
            Password = null;
            Token = null;
            ConnectedMenuResponse = null;
            IdentifierUsedForLogin = null;
            Flow = null;
            RedirectAfterLogin = null;
            RedirectBeforeLogin = null;
            IsRedirecting = false;
            IsComingFromDeepLink = false;
            FingerprintLoginRedirection = false;
            HasSkippedDashboard = false;
        }

        public User CurrentUser { get; set; }
        public Contract CurrentContract { get; set; }
        public List<Contract> ListOfContracts { get; set; }
        public bool ForceLogin { get; set; }
        public SessionSettings Settings { get; set; }
        public bool FingerprintLoginRedirection { get; set; }
        public string Password { get; set; }
        public JWTToken Token { get; set; }
        public Dictionary<string, string> CertificateUriAndPublicKey { get; set; }
        public Type RedirectAfterLogin { get; set; }
        public bool IsComingFromDeepLink { get; set; }
        public bool IsJailBreakDetected { get; set; }
        public Flow Flow { get; set; }
        public string DeviceNickname { get; set; }
        public string DeviceDNA { get; set; }
        public string DeviceDNAEncoded { get; set; }
        public string IdentifierUsedForLogin { get; set; }
        public bool HasLoadingScreenEnded { get; set; }
        public bool IsLoadingScreen { get; set; }
        public bool HasSkippedDashboard { get; set; }
        public Type RedirectBeforeLogin { get; set; }
        public bool IsRedirecting { get; set; }
        public GetAppMenuResponse ConnectedMenuResponse { get; set; }
    }
}
