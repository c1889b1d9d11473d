using TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Accounts
{
    /// <summary>
    /// Depreciable account service: the seasonal account and its installment plan.
    /// </summary>
    public interface IDepriciableAccountService
    {
        /// <summary>
        /// Get saisonal account
        /// </summary>
        /// <param name="req">Requette pour obtenir les informations du compte de saison</param>
        /// <returns>Réponse contenant les informations du compte de saison</returns>
        Task<GetDepriciableAccountResponse> GetDepriciableAccountAsync(GetDepriciableAccountRequest req);

        /// <summary>
        /// Get installment plan
        /// </summary>
        /// <param name="req">Requette pour obtenir les informations du compte à crédit amortissable</param>
        /// <returns>Réponse contenant les informations du compte à cédit amortissable</returns>
        Task<GetDepriciableAccountInstallmentPlanResponse> GetDepriciableAccountInstallmentPlanAsync(GetDepriciableAccountInstallmentPlanRequest req);
    }
}
