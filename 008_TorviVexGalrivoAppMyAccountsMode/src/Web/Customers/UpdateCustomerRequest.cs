/*
 * Request that sets one customer Field to a string Value.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers
{
    public class UpdateCustomerRequest : RequestBase
    {
		public string Field { get; set; }
		public string Value { get; set; }
    }
}
