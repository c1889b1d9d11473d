/*
 * Fetches installment plans from the backend: all plans, a single plan, or a download. Each call
 * posts the request to a fixed mob/installmentplan path and returns the typed response unchanged.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Activities.InstallmentPlans;

public class InstallmentPlansService : WebBaseService, IInstallmentPlansService
{
    public InstallmentPlansService() 
    { 
    }

    public async Task<GetAllInstallmentPlansResponse> GetAllInstallmentPlans(GetAllInstallmentPlansRequest req)
    {
        var endpoint = $"mob/installmentplan/installmentplans";
        GetAllInstallmentPlansResponse response = await HttpOperations.PostAsyncWithRety<GetAllInstallmentPlansResponse>(WebAPI, req, endpoint);
        return response;
    }

    /// <summary>
    /// Overloads the method above by request type. Despite the shared name, the compiler picks this
    /// single-plan endpoint whenever a GetInstallmentPlanRequest is passed.
    /// </summary>
    public async Task<GetInstallmentPlanResponse> GetAllInstallmentPlans(GetInstallmentPlanRequest req)
    {
        var endpoint = $"mob/installmentplan/installmentplan";
        GetInstallmentPlanResponse response = await HttpOperations.PostAsyncWithRety<GetInstallmentPlanResponse>(WebAPI, req, endpoint);
        return response;
    }

    /// <summary>
    /// Reuses the depreciable-account installment request and response types. It posts them to the
    /// download path instead of the contracts route that DepriciableAccountService uses.
    /// </summary>
    public async Task<GetDepriciableAccountInstallmentPlanResponse> DownloadInstallmentPlan(GetDepriciableAccountInstallmentPlanRequest req)
    {
        var endpoint = $"mob/installmentplan/download";
        GetDepriciableAccountInstallmentPlanResponse response = await HttpOperations.PostAsyncWithRety<GetDepriciableAccountInstallmentPlanResponse>(WebAPI, req, endpoint);
        return response;
    }
}
