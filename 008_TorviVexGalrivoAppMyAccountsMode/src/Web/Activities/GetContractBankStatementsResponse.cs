/*
 * Response with one contract's statements: the most recent one, the full list and the years
 * present. It has the same three fields as GetArchivedBankStatementsResponse.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities
{
    public class GetContractBankStatementsResponse : ResponseBase
    {
        public ArchivedBankStatement MostRecentStatement { get; set; }

        public List<ArchivedBankStatement> Statements { get; set; }
        public List<int> StatementYears { get; set; }
    }
}
