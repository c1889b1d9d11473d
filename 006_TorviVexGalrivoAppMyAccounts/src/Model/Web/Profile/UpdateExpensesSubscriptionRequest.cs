/*
 * Request body whose Subscribe flag turns the expenses subscription on or off.
 */
using TorviVex.Galrivo.App.MyAccounts.Model;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class UpdateExpensesSubscriptionRequest : RequestBase
    {
        public bool Subscribe { get; set; }
    }
}
