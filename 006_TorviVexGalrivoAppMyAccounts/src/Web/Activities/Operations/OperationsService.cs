/*
 * Retrieves the operation list with a single POST of the caller's request through
 * HttpOperations.PostAsyncWithRety and returns the typed response without inspecting it.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities;
using TorviVex.Galrivo.App.MyAccounts.Web.Activities.Operations;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Activities.Operations;

public class OperationsService : WebBaseService, IOperationsService
{
    public OperationsService() 
    { 
    }

    public async Task<GetAllOperationsResponse> GetAllOperationsAsync(GetAllOperationsRequest req)
    {
        // The $ prefix has no placeholders, so this is a constant path.
        var endpoint = $"mob/operation/operations";
        GetAllOperationsResponse response = await HttpOperations.PostAsyncWithRety<GetAllOperationsResponse>(WebAPI, req, endpoint);
        return response;
    }
}
