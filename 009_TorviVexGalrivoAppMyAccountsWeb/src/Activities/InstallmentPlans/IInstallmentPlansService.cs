/*
 * Declares installment-plan calls; two members share the name GetAllInstallmentPlans and are told
 * apart only by request type.
 */
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Activities.InstallmentPlans
{
    public interface IInstallmentPlansService
    {
        Task<GetAllInstallmentPlansResponse> GetAllInstallmentPlans(GetAllInstallmentPlansRequest req);
		Task<GetInstallmentPlanResponse> GetAllInstallmentPlans(GetInstallmentPlanRequest req);
		/// <summary>
		/// Reuses the depreciable-account request and response types.
		/// </summary>
		Task<GetDepriciableAccountInstallmentPlanResponse> DownloadInstallmentPlan(GetDepriciableAccountInstallmentPlanRequest req);
    }
}
