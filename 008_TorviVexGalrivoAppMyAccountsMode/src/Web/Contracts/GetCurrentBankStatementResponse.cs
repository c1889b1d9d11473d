/*
 * Response that wraps the current BankStatement, unlike the archived-statement responses, which
 * return lists.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts
{
    public class GetCurrentBankStatementResponse : ResponseBase
    {
        public BankStatement BankStatement { get; set; }
    }
}
