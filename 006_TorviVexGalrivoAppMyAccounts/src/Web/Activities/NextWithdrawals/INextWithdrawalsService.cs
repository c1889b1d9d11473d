using TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Activities.NextWithdrawals
{
    /// <summary>
    /// Upcoming withdrawals.
    /// </summary>
    public interface INextWithdrawalsService
    {
        /// <summary>
        /// Get Next Withdrawals
        /// </summary>
        /// <param name="req">Requette pour obtenir les informations des prochains prélèvements</param>
        /// <returns>Réponse contenant les informations des prochains prélèvements</returns>
        Task<GetNextWithdrawalsResponse> GetNextWithdrawals(GetNextWithdrawalsRequest req);
    }
}
