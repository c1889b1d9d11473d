/*
 * Response with the subscription URL and an IsEligible flag.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetSecurityInsuranceSubscriptionResponse : ResponseBase
    {
        public string URL { get; set; }
        public bool IsEligible { get; set; }

    }
}
