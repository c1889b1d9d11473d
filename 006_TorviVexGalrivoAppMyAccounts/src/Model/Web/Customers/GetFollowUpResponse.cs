/*
 * Returns the FollowUp found for the given file.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Customers.Subscriptions;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers
{
    public class GetFollowUpResponse : ResponseBase
    {
        public FollowUp FollowUp { get; set; }
    }
}
