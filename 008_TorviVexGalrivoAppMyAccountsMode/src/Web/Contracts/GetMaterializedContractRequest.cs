/*
 * Request for the materialized contract of Guid at Href.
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
