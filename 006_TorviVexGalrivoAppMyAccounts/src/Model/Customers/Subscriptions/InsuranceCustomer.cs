/*
 * Pairs a Customer record with its person number and person type strings.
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
