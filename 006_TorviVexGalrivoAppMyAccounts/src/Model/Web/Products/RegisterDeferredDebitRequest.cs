/*
 * Deferred debit registration request with an account number and the actual debit as a string.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class RegisterDeferredDebitRequest : RequestBase
    {
        public string AccountNumber { get; set; }
        public string ActualDebit { get; set; }
    }
}
