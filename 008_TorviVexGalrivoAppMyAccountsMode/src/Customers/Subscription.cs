/*
 * Holds a status code and links; Customer uses it for MonPointDepensesSubscription.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Customers
{
    public class Subscription
    {
        public List<Link> Links { get; set; }
        public string StatusCode { get; set; }
    }
}
