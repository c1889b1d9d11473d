/*
 * Request for one contract, named by Guid at Href.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts
{
    public class GetContractRequest : RequestBase
    {
        public string Href { get; set; }
        public string Guid { get; set; }
    }
}
