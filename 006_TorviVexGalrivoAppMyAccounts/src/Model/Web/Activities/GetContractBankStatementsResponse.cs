/*
 * Returns one contract's archived statements: the most recent one, the full list and the years as
 * ints.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities
{
    public class GetContractBankStatementsResponse : ResponseBase
    {
        public ArchivedBankStatement MostRecentStatement { get; set; }

        public List<ArchivedBankStatement> Statements { get; set; }

        public List<int> StatementYears { get; set; }
    }
}
