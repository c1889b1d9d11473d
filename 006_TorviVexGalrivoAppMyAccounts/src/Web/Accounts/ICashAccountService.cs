using TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Accounts
{
    /// <summary>
    /// Cash account: reading it and changing its debit mode.
    /// </summary>
    public interface ICashAccountService
    {
        /// <summary>
        /// Get cash account
        /// </summary>
        /// <param name="req">Requette pour obtenir le Debit Immediat</param>
        /// <returns>Réponse contenant le Debit Immediat</returns>
        Task<GetCashAccountResponse> GetCashAccountAsync(GetCashAccountRequest req);

        /// <summary>
        /// Change DebitMode
        /// </summary>
        /// <param name="req">Requette pour obtenir le Debit Immediat</param>
        /// <returns>Réponse contenant la confirmation du changement de Debit Auto</returns>
        Task<UpdateDebitModeResponse> UpdateCashAccountDebitModeAsync(UpdateDebitModeRequest req);
    }
}
