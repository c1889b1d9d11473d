/*
 * Fetches the operation list. It posts the caller's request to mob/operation/operations through
 * HttpOperations.PostAsyncWithRety on the inherited WebAPI and returns the typed response
 * unchanged, with no state or error handling of its own.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using System;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Activities.Operations
{
    public class OperationsService : Model.Web.WebBaseService, IOperationsService
    {
        public OperationsService()
        {

        }

        public async Task<GetAllOperationsResponse> GetAllOperationsAsync(GetAllOperationsRequest req)
        {
            string action = "mob/operation/operations";
            GetAllOperationsResponse model = await HttpOperations.PostAsyncWithRety<GetAllOperationsResponse>(WebAPI, req, action);
            return model;
        }
    }
}
