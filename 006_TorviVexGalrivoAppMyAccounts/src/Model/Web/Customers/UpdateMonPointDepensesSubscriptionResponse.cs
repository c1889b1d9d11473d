/*
 * Adds no fields; only the ResponseBase members come back.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers
{
    public class UpdateMonPointDepensesSubscriptionResponse : ResponseBase
    {
    }
}
