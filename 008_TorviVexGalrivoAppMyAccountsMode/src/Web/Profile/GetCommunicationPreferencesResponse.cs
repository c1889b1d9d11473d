/*
 * Response with the customer, their contracts and the current SubscriptionValue string, the same
 * field that UpdateBankSubscriptionRequest sends back.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Customers;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class GetCommunicationPreferencesResponse : ResponseBase
    {
        public Customer Customer { get; set; }
        public List<Contract> Contracts { get; set; }
        public string SubscriptionValue { get; set; }
    }
}
