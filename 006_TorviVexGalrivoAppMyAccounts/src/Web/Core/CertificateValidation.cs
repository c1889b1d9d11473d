/*
 * Installs a process-wide server certificate check. Init adds ValidateCertificatePubKey to
 * ServicePointManager, and RestService's HttpClientHandler forwards its callback to that same
 * delegate, so both request paths share one rule. If the URI contains the configured repository
 * path, normal chain validation decides. Any other host is accepted only when its public-key
 * fingerprint is paired with a matching URI fragment in the session's CertificateUriAndPublicKey
 * entries.
 */
using System;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.PrivateArea;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers;
using MesComptes.Web;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;
using MesComptes.Model.Web.Menu;
using MesComptes.Web.Menu;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Core
{
    public static class CertificateValidation
    {
        /// <summary>
        /// Uses += on a static delegate, so each call adds another handler. When several handlers
        /// are attached, Invoke returns only the last one's result.
        /// </summary>
        public static void Init()  
        {
            // Certificate Validation
            ServicePointManager.ServerCertificateValidationCallback +=
                ValidateCertificatePubKey;
        }


        static bool ValidateCertificatePubKey(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
         
            if (certificate != null)
            {
                // Pinned entries must store their key in this same form, a hash of the lower-cased
                // key string, or the Key comparison below never matches.
                var fpOfCertRecdFromServer = StringOperations.GetSha256Hash(
                                                  certificate.GetPublicKeyString().ToLower());

                string uri = "";

                if (sender.GetType() == typeof(HttpWebRequest))
                {
                    uri = ((HttpWebRequest)sender).RequestUri.AbsoluteUri;
                }
                else
                {
                    // On the HttpClientHandler path the sender is the HttpRequestMessage, whose
                    // ToString text includes the request URI, so the Contains checks still find
                    // the host.
                    uri = sender.ToString();
                }

                var sessionService = App.CurrentApp.Handler.MauiContext.Services
                    .GetService<ISessionService>();

                if (uri.Contains(App.CurrentApp.Handler.MauiContext.Services
                    .GetService<IConfigurationService>().Configuration.APIs.RepositoryPath))
                {
                    return sslPolicyErrors == SslPolicyErrors.None;
                }


                // A pinned match returns true without checking sslPolicyErrors. If the map is null
                // or no entry matches, control reaches the final false.
                if (sessionService.CertificateUriAndPublicKey != null)
                {
                    foreach (var item in sessionService.CertificateUriAndPublicKey)
                    {
                        if (fpOfCertRecdFromServer == item.Key && uri.Contains(item.Value))
                            return true;
                    }
                }
                
                
               
            }



            return false;
        }


    }
}
