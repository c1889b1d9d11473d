/*
 * Retrieves upcoming withdrawals with one POST of the caller's request through
 * HttpOperations.PostAsyncWithRety, returning the typed response as received.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using System;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Activities.NextWithdrawals
{
    public class NextWithdrawalsService : WebBaseService, INextWithdrawalsService
    {
        public NextWithdrawalsService() 
        { 
        }

        public async Task<GetNextWithdrawalsResponse> GetNextWithdrawals(GetNextWithdrawalsRequest req)
        {
            var endpoint = $"mob/nextwithdrawals/allwithdrawals";
            // There is no try/catch, so a failure raised by the helper propagates to the awaiting
            // caller.
            GetNextWithdrawalsResponse response = await HttpOperations.PostAsyncWithRety<GetNextWithdrawalsResponse>(WebAPI, req, endpoint);

            return response;
        }
    }
}
