using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.CashAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.DepriciableAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Contracts
{
    /// <summary>
    /// Représente un contrat disponible sur le tableau de bord en contenant les informations sur un account `RevolvingAccount`, `CashAccount` ou `DepriciableAccount`.
    /// </summary>
    public class DashboardContract
    {
        /// <summary>
        /// Usually only one of the three account kinds is filled in, matching the contract type.
        /// IsSuccess defaults to false.
        /// </summary>
        public Contract Contract { get; set; }
        public CashAccount CashAccount { get; set; }
        public RevolvingAccount RevolvingAccount { get; set; }
        public DepriciableAccount DepreciableAccount { get; set; }
        public bool IsSuccess { get; set; }
    }
}
