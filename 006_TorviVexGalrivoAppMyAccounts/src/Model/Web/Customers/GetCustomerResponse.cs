/*
 * Returns the Customer fetched by GetCustomerRequest.
 */
using Newtonsoft.Json;
using TorviVex.Galrivo.App.MyAccounts.Model.Customers;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers;

public class GetCustomerResponse : ResponseBase
    {
        public Customer Customer { get; set; }
    }
