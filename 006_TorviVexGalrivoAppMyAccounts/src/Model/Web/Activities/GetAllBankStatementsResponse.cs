/*
 * Returns archived bank statements across contracts: the contracts, a single-contract flag, the
 * most recent statement, the statement list and a list of years.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities;

public class GetAllBankStatementsResponse : ResponseBase
{
    /// <summary>
    /// Keyed by string, so each contract is found by key rather than by its position in a list.
    /// </summary>
    public Dictionary<string, Contract> Contracts { get; set; }

    public bool IsSingleContract { get; set; }

    public ArchivedBankStatement MostRecentStatement { get; set; }

    public List<ArchivedBankStatement> Statements { get; set; }

    /// <summary>
    /// Years are ints held apart from Statements, so they can be listed without walking every
    /// statement.
    /// </summary>
    public List<int> StatementYears { get; set; }
}
