/*
 * TCC advantages response returning a rate scale code and legal mentions.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetTCCAdvantagesResponse : ResponseBase
    {
        public string RateScaleCode { get; set; }
        public string LegalMentions { get; set; }
    }
}
