/*
 * Carries a certificate's public key hash, its value and a URI, all as plain strings.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Security
{
    public class Certificate
    {
        public string PublicKeyHash { get; set; }
        public string Value { get; set; }
        public string Uri { get; set; }
    }
}
