/*
 * Response with the customer, the dashboard contracts, the statement transactions and the
 * withdrawals. RedirectToProductDetail sits beside these, and the request has a
 * FrontAllowedToRedirect flag. DashboardContracts and Withdrawals are IEnumerable, while
 * StatementTransactions is a List.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.DepriciableAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Customers;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.PrivateArea
{
    public class GetDashboardResponse : ResponseBase
    {
        public Customer Customer { get; set; }
        public IEnumerable<DashboardContract> DashboardContracts { get; set; }
        public List<StatementTransaction> StatementTransactions { get; set; }
        public IEnumerable<Withdrawal> Withdrawals { get; set; }
        public bool RedirectToProductDetail { get; set; }
    }
}
