/*
 * Fetches the backend's certificate list with a fresh Guid and keeps each entry whose Value
 * matches a SHA-256 check built from that Guid. Accepted entries are stored as a
 * Uri-to-PublicKeyHash map on the shared session service. CertificateValidation.Init then runs.
 */
using System.Threading.Tasks;
using Newtonsoft.Json;
using TorviVex.Galrivo.App.MyAccounts.Model.Security;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Configuration;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.Web.Core;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using Xamarin.Forms;
using ModernHttpClient;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography.X509Certificates;
using Polly;
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Security
{
    /// <summary>
    /// Use For Certificate Management
    /// </summary>
    public class CertificatesService : Model.Web.WebBaseService, ICertificatesService
    {
        private ISessionService mSessionService;

        public CertificatesService() : base(false)
        {
            mSessionService = DependencyService.Get<ISessionService>();
        }

        /// <summary>
        /// Get Public Key and Add to Cache
        /// </summary>
        public async Task GetCertificatesAsync()
        {
            var requestUri = "Certificates/?";
            // A new Guid on each call makes the expected Value differ from one call to the next.
            var req = new GetCertificateRequest()
            {
                Guid = System.Guid.NewGuid(),
            };

            var res = await HttpOperations.GetAsyncWithRetry<GetCertificateResponse>(WebAPI, req, requestUri);

            // On a null or failed response, the map on the session service is left unchanged.
            if (res != null && res.Header.IsSuccess)
            {
                // A fresh dictionary drops earlier entries. If two accepted entries share a Uri,
                // Add throws.
                mSessionService.CertificateUriAndPublicKey = new Dictionary<string, string>();

                // The check hashes the Guid, the PublicKeyHash and the Guid again, e.g. Guid g and
                // hash h give hash(g+h+g).
                foreach (Certificate certificate in res.Certificates)
                    if (certificate.Value == StringOperations.GetSha256Hash(req.Guid.ToString() + certificate.PublicKeyHash + req.Guid.ToString()))
                        mSessionService.CertificateUriAndPublicKey.Add(certificate.Uri, certificate.PublicKeyHash);
            }

            // This runs after every fetch, whether it succeeded or not.
            CertificateValidation.Init();            
        }
    }
}
