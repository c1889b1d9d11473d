/*
 * Returns only a URL for the insurance context.
 */
using Newtonsoft.Json;
using TorviVex.Galrivo.App.MyAccounts.Model.Customers.Subscriptions;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers;

public class GetInsuranceContextsResponse : ResponseBase
{

        public GetInsuranceContextsResponse ()
        {
        }
        
        /// <summary>
        /// A plain string; the caller opens or checks it as needed.
        /// </summary>
        public string Url { get; set; }
}
