/*
 * Subscription request whose only field is the PersonNumber string.
 */
using TorviVex.Galrivo.App.MyAccounts.Model;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetGHASubscriptionRequest : RequestBase
    {
        public string PersonNumber { get; set; }
    }
}
