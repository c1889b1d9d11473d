/*
 * I Need Money VPlus step 1 request with Guid, double amount, type code and offer type.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetINeedMoneyVPlusStep1Request:RequestBase
    {
        public string Guid { get; set; }
        public double Amount { get; set; }
        public string TypeCode { get; set; }
        public string OfferType { get; set; }
    }
}
