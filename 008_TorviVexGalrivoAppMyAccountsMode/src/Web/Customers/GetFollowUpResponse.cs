/*
 * Response that wraps one FollowUp from the Subscriptions model namespace.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Customers.Subscriptions;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers
{
    public class GetFollowUpResponse : ResponseBase
    {
        public FollowUp FollowUp { get; set; }
    }
}
