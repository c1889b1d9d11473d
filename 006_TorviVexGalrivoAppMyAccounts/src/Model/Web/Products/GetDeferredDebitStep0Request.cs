/*
 * Deferred debit step 0 request carrying an account number string.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetDeferredDebitStep0Request : RequestBase
    {
        public string AccountNumber { get; set; }
    }
}
