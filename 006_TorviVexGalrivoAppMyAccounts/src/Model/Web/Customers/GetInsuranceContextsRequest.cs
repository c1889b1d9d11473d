/*
 * Asks for insurance contexts for an InsuranceCustomer and a named InsuranceType.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Customers.Subscriptions;
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers;

public class GetInsuranceContextsRequest : RequestBase
    {
        public GetInsuranceContextsRequest()
        {
        }

        /// <summary>
        /// A whole InsuranceCustomer object, not an id, so the customer's details travel in the
        /// request.
        /// </summary>
        public InsuranceCustomer Customer { get; set; }
        
        public string InsuranceType { get; set; }
    }
