/*
 * Fetches upcoming withdrawals. It posts the caller's request to the
 * mob/nextwithdrawals/allwithdrawals action through HttpOperations.PostAsyncWithRety on the
 * inherited WebAPI and returns the typed response unchanged, without catching exceptions.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using System;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Activities.NextWithdrawals
{
    public class NextWithdrawalsService : Model.Web.WebBaseService, INextWithdrawalsService
    {
        public NextWithdrawalsService()
        {

        }

        public async Task<GetNextWithdrawalsResponse> GetNextWithdrawals(GetNextWithdrawalsRequest req)
        {
            string action = "mob/nextwithdrawals/allwithdrawals";
            GetNextWithdrawalsResponse model = await HttpOperations.PostAsyncWithRety<GetNextWithdrawalsResponse>(WebAPI, req, action);
            return model;
        }
    }
}
