/*
 * TCC step 2 response returning legal mentions text.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetTCCStep2Response : ResponseBase
    {
        public string LegalMentions { get; set; }
    }
}
