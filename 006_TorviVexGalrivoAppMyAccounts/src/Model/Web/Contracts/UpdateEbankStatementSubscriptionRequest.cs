/*
 * Updates the e-bank statement subscription at Href for every guid in Guids.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts
{
    public class UpdateEbankStatementSubscriptionRequest : RequestBase
    {
        public string Href { get; set; }

        public List<string> Guids { get; set; }

    }
}
