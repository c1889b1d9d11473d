/*
 * Pins TLS server certificates by public key. Init adds ValidateCertificatePubKey to the
 * process-wide ServicePointManager callback, so it must run before the first request. The callback
 * returns true only when the StringOperations.GetSha256Hash value of the lowercased public key
 * string equals some Value in the session's CertificateUriAndPublicKey map, and that same entry's
 * Key occurs in the request URL.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using Xamarin.Forms;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Core
{
    public static class CertificateValidation
    {
        public static void Init()
        {
            System.Net.ServicePointManager.ServerCertificateValidationCallback += ValidateCertificatePubKey;
        }
        private static bool ValidateCertificatePubKey(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate,
                                                      System.Security.Cryptography.X509Certificates.X509Chain chain,
                                                      System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            if (certificate != null)
            {
                string certKeyPub = StringOperations.GetSha256Hash(certificate.GetPublicKeyString().ToLower());
                string webServiceUrl;
                // HttpWebRequest senders give the full request URI; any other sender falls back to
                // ToString for the Contains match against each Key.
                if (sender.GetType() == typeof(System.Net.HttpWebRequest))
                {
                    webServiceUrl = ((System.Net.HttpWebRequest)sender).RequestUri.AbsoluteUri;
                }
                else
                {
                    webServiceUrl = sender.ToString();
                }
                var SessionService = DependencyService.Get<ISessionService>();
                // A null map, a null certificate or no matching entry all end at the final false,
                // which rejects the connection.
                if (SessionService.CertificateUriAndPublicKey != null)
                {
                    foreach (var kvp in SessionService.CertificateUriAndPublicKey)
                    {
                        if (certKeyPub == kvp.Value && webServiceUrl.Contains(kvp.Key))
                            return true;
                    }
                }
            }
            return false;
        }
    }
}
