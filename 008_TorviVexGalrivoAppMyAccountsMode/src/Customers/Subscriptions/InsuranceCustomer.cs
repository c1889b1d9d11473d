/*
 * Attaches a person number and person type to a Customer.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Customers.Subscriptions
{
    public class InsuranceCustomer
    {
        public Customer Customer { get; set; }
        public string PersonNumber { get; set; }
        public string PersonType { get; set; }
    }
}
