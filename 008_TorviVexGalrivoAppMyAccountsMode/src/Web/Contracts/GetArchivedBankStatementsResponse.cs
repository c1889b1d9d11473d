/*
 * Response with archived statements, the most recent one kept apart, and the years for which
 * statements exist to choose from.
 */
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts
{
    public class GetArchivedBankStatementsResponse : ResponseBase
    {
        public List<ArchivedBankStatement> Statements { get; set; }
        public ArchivedBankStatement MostRecentStatement { get; set; }
        public List<int> StatementYears { get; set; }
    }
}
