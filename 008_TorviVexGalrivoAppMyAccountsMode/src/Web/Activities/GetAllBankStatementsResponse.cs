/*
 * Response with the archived bank statements of the user's contracts. Contracts are keyed by
 * string, and IsSingleContract marks the case with only one. MostRecentStatement is set apart from
 * the full Statements list, and StatementYears lists the years to choose from.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities
{
    public class GetAllBankStatementsResponse : ResponseBase
    {
        public Dictionary<string, Contract> Contracts { get; set; }

        public bool IsSingleContract { get; set; }

        public ArchivedBankStatement MostRecentStatement { get; set; }

        public List<ArchivedBankStatement> Statements { get; set; }
        public List<int> StatementYears { get; set; }
    }
}
