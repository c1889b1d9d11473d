/*
 * Request for insurance contexts, carrying an InsuranceCustomer and an InsuranceType string. Its
 * empty constructor sets nothing, so both fields start null.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Customers.Subscriptions;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers
{
    public class GetInsuranceContextsRequest : RequestBase
    {
        public GetInsuranceContextsRequest()
        {
        }

        public InsuranceCustomer Customer { get; set; }

        public string InsuranceType { get; set; }
    }
}
