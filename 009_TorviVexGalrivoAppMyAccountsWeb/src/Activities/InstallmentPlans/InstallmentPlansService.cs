/*
 * Installment plan requests for the web API. Each method binds one fixed action path under
 * mob/installmentplan to the request, awaits HttpOperations.PostAsyncWithRety with the inherited
 * WebAPI, and returns the typed response as is. The class keeps no state between calls, so the
 * methods can be called in any order.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using System;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Activities.InstallmentPlans
{
    public class InstallmentPlansService : Model.Web.WebBaseService, IInstallmentPlansService
    {
        public InstallmentPlansService()
        {

        }

        public async Task<GetAllInstallmentPlansResponse> GetAllInstallmentPlans(GetAllInstallmentPlansRequest req)
        {
            string action = "mob/installmentplan/installmentplans";
            GetAllInstallmentPlansResponse model = await HttpOperations.PostAsyncWithRety<GetAllInstallmentPlansResponse>(WebAPI, req, action);
            return model;
        }

        /// <summary>
        /// Overload of GetAllInstallmentPlans, picked by the request type. Passing a
        /// GetInstallmentPlanRequest selects this version and the singular installmentplan path
        /// rather than the list path.
        /// </summary>
        public async Task<GetInstallmentPlanResponse> GetAllInstallmentPlans(GetInstallmentPlanRequest req)
        {
            string action = "mob/installmentplan/installmentplan";
            GetInstallmentPlanResponse model = await HttpOperations.PostAsyncWithRety<GetInstallmentPlanResponse>(WebAPI, req, action);
            return model;
        }

        /// <summary>
        /// Although the method is named Download, it returns only the posted response object;
        /// nothing is written to storage here.
        /// </summary>
        public async Task<GetDepriciableAccountInstallmentPlanResponse> DownloadInstallmentPlan(GetDepriciableAccountInstallmentPlanRequest req)
        {
            string action = "mob/installmentplan/download";
            GetDepriciableAccountInstallmentPlanResponse model = await HttpOperations.PostAsyncWithRety<GetDepriciableAccountInstallmentPlanResponse>(WebAPI, req, action);
            return model;
        }
    }
}
