/*
 * Request that updates e-statement subscriptions for the contracts listed in Guids, at Href.
 */
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts
{
    public class UpdateEbankStatementSubscriptionRequest : RequestBase
    {
        public string Href { get; set; }
        public List<string> Guids { get; set; }
    }
}
