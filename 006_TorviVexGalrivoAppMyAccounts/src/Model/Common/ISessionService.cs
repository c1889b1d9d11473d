using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using MesComptes.Model.Web.Menu;
using System;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Common
{
    /// <summary>
    /// Service de session
    /// </summary>
    public interface ISessionService
    {
        /// <summary>
        /// Clear la session
        /// </summary>
        void ClearSession();

        /// <summary>
        /// User
        /// </summary>
        User CurrentUser { get; set; }

        /// <summary>
        /// Contract
        /// </summary>
        Contract CurrentContract { get; set; }

        /// <summary>
        /// List des contrats
        /// </summary>
        List<Contract> ListOfContracts { get; set; }

        /// <summary>
        /// forcer la connexion
        /// </summary>
        bool ForceLogin { get; set; }

        /// <summary>
        /// Preferences
        /// </summary>
        SessionSettings Settings { get; set; }

        /// <summary>
        /// Login par empreinte
        /// </summary>
        public bool FingerprintLoginRedirection { get; set; }

        /// <summary>
        /// Password
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// JWT Token
        /// </summary>
        public JWTToken Token { get; set; }

        /// <summary>
        /// List d'URIs de pinning de certificat
        /// </summary>
        public Dictionary<string, string> CertificateUriAndPublicKey { get; set; }

        /// <summary>
        /// Redirection après connexion
        /// </summary>
        public Type RedirectAfterLogin { get; set; }

        /// <summary>
        /// Is comming from deeplink
        /// </summary>
        public bool IsComingFromDeepLink { get; set; }

        /// <summary>
        /// Indicateur pour la détection Jailbreak
        /// </summary>
        public bool IsJailBreakDetected { get; set; }

        /// <summary>
        /// Gets or sets the flow.
        /// </summary>
        /// <value>
        /// The flow.
        /// </value>
        public Flow Flow { get; set; }

        /// <summary>
        /// Gets or sets the name of the device.
        /// </summary>
        /// <value>
        /// The name of the device.
        /// </value>
        public string DeviceNickname { get; set; }

        /// <summary>
        /// Gets or sets the device dna.
        /// </summary>
        /// <value>
        /// The device dna.
        /// </value>
        public string DeviceDNA { get; set; }

        /// <summary>
        /// Gets or sets the device dna encoded.
        /// </summary>
        /// <value>
        /// The device dna.
        /// </value>
        public string DeviceDNAEncoded { get; set; }

        /// <summary>
        /// Gets or sets the identifier used for login.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        public string IdentifierUsedForLogin { get; set; }

        /// <summary>
        /// Has App finished loading
        /// </summary>
        bool HasLoadingScreenEnded { get; set; }

        /// <summary>
        /// Has loading screen 
        /// </summary>
        bool IsLoadingScreen { get; set; }

        /// <summary>
        /// Has user skipped the dashboard
        /// </summary>
        bool HasSkippedDashboard { get; set; }

        /// <summary>
        /// Check if App is in a redirection state
        /// </summary>
        public Type RedirectBeforeLogin { get; set; }

        /// <summary>
        /// Set while the app is in a redirection state; read together with RedirectBeforeLogin and
        /// RedirectAfterLogin to decide where navigation goes once login completes.
        /// </summary>
        public bool IsRedirecting { get; set; }

        /// <summary>
        /// Menu response kept for the signed-in session; ClearSession is the place to reset it
        /// along with the user, contract and token.
        /// </summary>
        public GetAppMenuResponse ConnectedMenuResponse { get; set; }
    }
}
