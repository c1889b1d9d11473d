/*
 * Response returning statement transactions and withdrawals, each paired with its own boolean
 * success flag, so each part carries its own outcome.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.DepriciableAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.PrivateArea;

public class GetDashboardOperationsWithdrawalsResponse : ResponseBase
{
    public List<StatementTransaction> StatementTransactions { get; set; }
    public bool IsStatementTransactionsSuccess { get; set; }

    /// <summary>
    /// Withdrawals is an IEnumerable, while the statement transactions above are a List.
    /// </summary>
    public IEnumerable<Withdrawal> Withdrawals { get; set; }
    public bool IsWithdrawalsSuccess { get; set; }
}
