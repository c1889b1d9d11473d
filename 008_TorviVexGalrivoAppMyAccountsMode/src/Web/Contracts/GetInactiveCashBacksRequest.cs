/*
 * Request for the inactive cash-backs of contract Guid at Href.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts
{
    public class GetInactiveCashBacksRequest : RequestBase
    {
        public string Href { get; set; }
        public string Guid { get; set; }
    }
}
