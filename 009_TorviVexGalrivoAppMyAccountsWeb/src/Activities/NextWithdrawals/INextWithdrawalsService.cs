/*
 * Declares a single async call that returns the next withdrawals for the given request.
 */
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Activities.NextWithdrawals
{
    public interface INextWithdrawalsService
    {
        Task<GetNextWithdrawalsResponse> GetNextWithdrawals(GetNextWithdrawalsRequest req);
    }
}
