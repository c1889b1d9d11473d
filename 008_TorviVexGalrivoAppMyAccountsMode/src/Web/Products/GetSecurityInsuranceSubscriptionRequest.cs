/*
 * Insurance subscription request whose only field is PersonNumber.
 */
using TorviVex.Galrivo.App.MyAccounts.Model;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetSecurityInsuranceSubscriptionRequest : RequestBase
    {
        public string PersonNumber { get; set; }
    }
}
