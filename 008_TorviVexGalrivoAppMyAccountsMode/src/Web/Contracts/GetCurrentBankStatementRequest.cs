/*
 * Request for the current statement of contract Guid at Href, also passing a CashAccountGuid.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts
{
    public class GetCurrentBankStatementRequest : RequestBase
    {
        public string Href { get; set; }
        public string Guid { get; set; }
        public string CashAccountGuid { get; set; }
    }
}
