/*
 * I Need Money VPlus step 2 response returning legal mentions text.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetINeedMoneyVPlusStep2Response : ResponseBase
    {
        public string LegalMentions { get; set; }
    }
}
