/*
 * I Need Money TCC step 2 response returning legal mentions text.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetINeedMoneyTCCStep2Response : ResponseBase
    {
        public string LegalMentions { get; set; }
    }
}
