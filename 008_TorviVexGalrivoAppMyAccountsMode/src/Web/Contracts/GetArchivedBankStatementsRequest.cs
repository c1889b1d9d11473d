/*
 * Request for the archived statements of contract Guid at Href. Year is nullable, so a request may
 * leave it unset.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts
{
    public class GetArchivedBankStatementsRequest : RequestBase
    {
        public string Href { get; set; }
        public string Guid { get; set; }
        public int? Year { get; set; }

    }
}
