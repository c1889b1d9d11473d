/*
 * Fetches certificate entries from the web API and stores in the session service only those whose
 * value matches a SHA-256 hash built from a per-call GUID and the entry's public key hash, mapped
 * from key hash to URI. The session service is resolved once from the app's MAUI service container
 * in the constructor, so the app handler must already exist. CertificateValidation.Init runs after
 * every call, whether or not the request succeeded.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.Web.Core;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Security;


public class CertificatesService : WebBaseService, ICertificatesService
{
    private ISessionService mSessionService;

    public CertificatesService() : base(false)
    {
        mSessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();
    }

    public async Task GetCertificatesAsync()
    {
        var ressource = "Certificates/?";
        GetCertificateRequest req = new GetCertificateRequest
        {
            Guid = Guid.NewGuid(),
            IsNewCertificateCall = true
        };
        var certificates = await HttpOperations.GetAsyncWithRetry<GetCertificateResponse>(WebAPI, req, ressource);

        if (certificates != null && certificates.Header.IsSuccess)
        {
            // The map is replaced only on a successful response; a null or failed response keeps
            // the previous map.
            mSessionService.CertificateUriAndPublicKey = new Dictionary<string, string>();
            foreach (var cer in certificates.Certificates)
            {
                // The expected value is the hash of GUID + key hash + GUID, so a value taken from
                // an earlier response does not match this call's new GUID.
                if (cer.Value == StringOperations.GetSha256Hash(req.Guid.ToString() + cer.PublicKeyHash + req.Guid.ToString()))
                {
                    // Dictionary.Add throws if two accepted entries share a PublicKeyHash.
                    mSessionService.CertificateUriAndPublicKey.Add(cer.PublicKeyHash, cer.Uri);
                }
            }
        }
        CertificateValidation.Init();
    }
}
