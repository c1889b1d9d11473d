/*
 * I Need Money VPlus step 3 response returning legal mentions text.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetINeedMoneyVPlusStep3Response : ResponseBase
    {
        public string LegalMentions { get; set; }
    }
}
