/*
 * Sets one customer Field to Value, both as strings.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers
{
    public class UpdateCustomerRequest : RequestBase
    {
        public string Field { get; set; }

        public string Value { get; set; }
    }
}
