/*
 * How much choice request carrying separate AA and VPlus Guids, an offer type and a double amount.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetINeedMoneyHowMuchStepChoiceRequest : RequestBase
    {
        public string AAGuid { get; set; }

        public string VPlusGuid { get; set; }
        public string OfferType { get; set; }
        public double Amount { get; set; }
    }
}
