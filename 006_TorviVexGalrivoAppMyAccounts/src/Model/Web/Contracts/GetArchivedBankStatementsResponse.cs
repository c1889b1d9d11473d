/*
 * Returns archived statements: the list, the most recent one and the years as ints.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts
{
    public class GetArchivedBankStatementsResponse : ResponseBase
    {
        /// <summary>
        /// Held apart from MostRecentStatement, so the newest statement is available without
        /// searching this list.
        /// </summary>
        public List<ArchivedBankStatement> Statements { get; set; }

        public ArchivedBankStatement MostRecentStatement { get; set; }

        public List<int> StatementYears { get; set; }
    }
}
