/*
 * Subscription update request whose only field of its own is Value, a string.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers
{
    public class UpdateMonPointDepensesSubscriptionRequest : RequestBase
    {
        public string Value { get; set; }
    }
}
