/*
 * Sets the mon-point-dépenses subscription to Value, a string.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers;

public class UpdateMonPointDepensesSubscriptionRequest : RequestBase
    {
        public string Value { get; set; }
    }
