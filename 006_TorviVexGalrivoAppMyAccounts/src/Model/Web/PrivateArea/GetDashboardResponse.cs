/*
 * Dashboard response bundling the customer, dashboard contracts, statement transactions and
 * withdrawals with display flags. Transactions and withdrawals each have a success flag, and these
 * four fields match the dashboard operations-withdrawals response.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.DepriciableAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Customers;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.PrivateArea;

public class GetDashboardResponse:ResponseBase
{
    public Customer Customer { get; set; }
    public IEnumerable<DashboardContract> DashboardContracts { get; set; }

    public List<StatementTransaction> StatementTransactions { get; set; }

    public IEnumerable<Withdrawal> Withdrawals { get; set; }

	public bool RedirectToProductDetail { get; set; }

	public bool IsWithdrawalsSuccess { get; set; }

	public bool IsStatementTransactionsSuccess { get; set; }

	public bool ShowINeedMoneyButton { get; set; }

	public bool HasCardContract { get; set; }

	/// <summary>
	/// CardTypes is a single string, not a list.
	/// </summary>
	public string CardTypes { get; set; }

    public bool IsContentHubShown { get; set; }

    public bool UseINeedMoneyV2 { get; set; }
}
