/*
 * Request for the customer; it adds no fields to RequestBase.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers
{
    public class GetCustomerRequest : RequestBase
    {
    }
}
