using TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Activities.InstallmentPlans
{
    /// <summary>
    /// Installment plans; both GetAllInstallmentPlans overloads share a name and are told apart by
    /// request type.
    /// </summary>
    public interface IInstallmentPlansService
    {
        /// <summary>
        /// Get All InstallmentPlans
        /// </summary>
        /// <param name="req">Requette pour obtenir les informations des plans d'échéances</param>
        /// <returns>Réponse contenant les informations des plans d'échéances</returns>
        Task<GetAllInstallmentPlansResponse> GetAllInstallmentPlans(GetAllInstallmentPlansRequest req);

        /// <summary>
        /// Get InstallmentPlans
        /// </summary>
        /// <param name="req">Requette pour obtenir les informations des plans d'échéances</param>
        /// <returns>Réponse contenant les informations des plans d'échéances</returns>
        Task<GetInstallmentPlanResponse> GetAllInstallmentPlans(GetInstallmentPlanRequest req);

        /// <summary>
        /// Downlaodd InstallmentPlan File
        /// </summary>
        /// <param name="req">Requette pour obtenir les informations des plans d'échéances</param>
        /// <returns>Réponse contenant les informations des plans d'échéances</returns>
        Task<GetDepriciableAccountInstallmentPlanResponse> DownloadInstallmentPlan(GetDepriciableAccountInstallmentPlanRequest req);
    }
}
