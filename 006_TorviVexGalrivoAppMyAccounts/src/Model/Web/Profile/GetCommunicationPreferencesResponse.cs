/*
 * Response returning the customer, their contracts and the current SubscriptionValue. That value
 * is the same kind of string that UpdateBankSubscriptionRequest sends back.
 */
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model.Customers;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class GetCommunicationPreferencesResponse : ResponseBase
    {
        public Customer Customer { get; set; }
        public List<Contract> Contracts { get; set; }
        public string SubscriptionValue { get; set; }
    }
}
