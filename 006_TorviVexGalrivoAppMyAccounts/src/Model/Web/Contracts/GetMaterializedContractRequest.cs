/*
 * Asks for the materialized contract at Href and Guid.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts
{
    public class GetMaterializedContractRequest : RequestBase
    {
        public string Href { get; set; }
        
        public string Guid { get; set; }
    }
}
