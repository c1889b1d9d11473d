using TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Activities.BankStatements
{
    /// <summary>
    /// Bank statements, either all at once or for a single contract.
    /// </summary>
    public interface IBankStatementsService
    {
        /// <summary>
        /// Get All BankStatements
        /// </summary>
        /// <param name="req">Requette pour obtenir les informations des relevés</param>
        /// <returns>Réponse contenant les informations des relevés</returns>
        Task<GetAllBankStatementsResponse> GetAllBankStatementsAsync(GetAllBankStatementsRequest req);
        /// <summary>
        /// Get BankStatements
        /// </summary>
        /// <param name="req">Requette pour obtenir les informations du relevé d'un contrat</param>
        /// <returns>Réponse contenant les informations du relevé d'un contrat</returns>
        Task<GetContractBankStatementsResponse> GetContractBankStatementsAsync(GetContractBankStatementsRequest req);
    }
}
