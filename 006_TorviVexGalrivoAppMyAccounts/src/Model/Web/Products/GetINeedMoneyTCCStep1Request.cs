/*
 * I Need Money TCC step 1 request with a Guid and a double amount.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetINeedMoneyTCCStep1Request:RequestBase
    {
        public string Guid { get; set; }
        public double Amount { get; set; }
    }
}
