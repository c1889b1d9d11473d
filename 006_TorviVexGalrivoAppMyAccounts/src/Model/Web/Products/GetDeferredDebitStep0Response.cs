/*
 * Deferred debit step 0 response returning the price as a string, not a number.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetDeferredDebitStep0Response : ResponseBase
    {
        public string Price { get; set; }
    }
}
