/*
 * Returns the current bank statement as a single BankStatement.
 */
using Newtonsoft.Json;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts
{
    public class GetCurrentBankStatementResponse : ResponseBase
    {
        public BankStatement BankStatement { get; set; }
    }
}
