/*
 * Holds per-session state: the user, contract, JWT token, password, device identifiers, redirect
 * targets and flags for login, loading and navigation. Every property has a setter, so any caller
 * can change it, and ClearSession resets it as implementations define.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using System;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Common
{
    public interface ISessionService
    {
        void ClearSession();
        User CurrentUser { get; set; }
        Contract CurrentContract { get; set; }
        bool ForceLogin { get; set; }
        SessionSettings Settings { get; set; }
        bool FingerprintLoginRedirection { get; set; }
        string Password { get; set; }
        JWTToken Token { get; set; }
        Dictionary<string, string> CertificateUriAndPublicKey { get; set; }
        /// <summary>
        /// Stores a System.Type, as RedirectBeforeLogin does, so the target is named by class
        /// rather than by instance.
        /// </summary>
        Type RedirectAfterLogin { get; set; }
        bool IsComingFromDeepLink { get; set; }
        bool IsJailBreakDetected { get; set; }
        Flow Flow { get; set; }
        string DeviceNickname { get; set; }
        string DeviceDNA { get; set; }
        string DeviceDNAEncoded { get; set; }
        string IdentifierUsedForLogin { get; set; }
        bool HasLoadingScreenEnded { get; set; }
        bool IsLoadingScreen { get; set; }
        bool HasSkippedDashboard { get; set; }
        Type RedirectBeforeLogin { get; set; }
        bool IsRedirecting { get; set; }
    }
}
