/*
 * I Need Money AA step 1 response returning legal mentions text.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetINeedMoneyAAStep1Response : ResponseBase
    {
        public string LegalMentions { get; set; }
    }
}
