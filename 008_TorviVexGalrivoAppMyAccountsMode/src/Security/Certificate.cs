/*
 * Holds a certificate value with its URI and public key hash.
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
