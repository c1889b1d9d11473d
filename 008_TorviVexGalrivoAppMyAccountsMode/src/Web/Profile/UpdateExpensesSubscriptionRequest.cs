/*
 * Request turning the expenses subscription on or off through Subscribe.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class UpdateExpensesSubscriptionRequest : RequestBase
    {
        public bool Subscribe { get; set; }
    }
}
