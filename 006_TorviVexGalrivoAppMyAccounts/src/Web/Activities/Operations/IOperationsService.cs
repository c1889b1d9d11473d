using TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Activities.Operations
{
    /// <summary>
    /// Recent account operations.
    /// </summary>
    public interface IOperationsService
    {
        /// <summary>
        /// Get LastOperations
        /// </summary>
        /// <param name="req">Requette pour obtenir les informations des dernières opérations</param>
        /// <returns>Réponse contenant les informations des dernières opérations</returns>
        Task<GetAllOperationsResponse> GetAllOperationsAsync(GetAllOperationsRequest req);
    }
}
