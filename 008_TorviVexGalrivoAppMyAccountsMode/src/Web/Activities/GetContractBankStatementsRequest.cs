/*
 * Request for the bank statements of the one contract named by the Guid string.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities
{
    public class GetContractBankStatementsRequest : RequestBase
    {
        public string Guid { get; set; }

    }
}
