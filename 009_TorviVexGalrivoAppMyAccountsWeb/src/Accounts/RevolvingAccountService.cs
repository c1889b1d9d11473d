/*
 * Exposes the revolving-account endpoints as typed async calls. Every method builds a relative
 * action under contracts/revolvingaccount and passes it, with the request and the inherited WebAPI
 * value, to HttpOperations.PostAsyncWithRety, returning that helper's response without inspecting
 * it. Most operations come in simulate and register pairs with separate request and response
 * types. The class does not link a simulation to its registration, so any required order, or any
 * data carried from one to the other, is up to the caller. No state is kept between calls.
 */
using System;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Utilities.AppCenter.TrackingModel;
using TorviVex.Galrivo.App.MyAccounts.Utilities.Enums;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Web.Properties;
using TorviVex.Galrivo.App.MyAccounts.Model.Web;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Accounts
{
    /// <summary>
    /// Grouped by operation: a plain read, an installment update, simulate and register pairs, and
    /// one register call with no simulation counterpart.
    /// </summary>
    public interface IRevolvingAccountService
    {
        Task<GetRevolvingAccountResponse> GetRevolvingAccountAsync(GetRevolvingAccountRequest req);
        Task<GetAdvanceArgentSimulationResponse> GetRevolvingAccountSimulationAdvanceArgentAsync(GetAdvanceArgentSimulationRequest req);
        Task<RegisterAdvanceArgentResponse> RegisterRevolvingAccountAdvanceArgentAsync(RegisterAdvanceArgentRequest req);
        Task<UpdateMonthlyInstallmentResponse> UpdateRevolvingAccountMonthlyInstallmentAsync(UpdateMonthlyInstallmentRequest req);

        Task<GetVirementPluseSimulationResponse> GetRevolvingAccountSimulationVirementPluseAsync(GetVirementPluseSimulationRequest req);
        Task<RegisterVirementPluseResponse> RegisterRevolvingAccountVirementPluseAsync(RegisterVirementPluseRequest req);
        Task<GetVNFSimulationResponse> GetRevolvingAccountSimulationVNFAsync(GetVNFSimulationRequest req);
        Task<RegisterVNFResponse> RegisterRevolvingAccountVNFAsync(RegisterVNFRequest req);
        Task<GetTransfertComptantCreditSimulationResponse> GetRevolvingAccountSimulationTransfertComptantCreditAsync(GetTransfertComptantCreditSimulationRequest req);
        Task<RegisterTransfertComptantCreditResponse> RegisterRevolvingAccountTransfertComptantCreditAsync(RegisterTransfertComptantCreditRequest req);
        Task<RegisterTransfertDisponibleResponse> RegisterTransfertDisponibleAsync(RegisterTransfertDisponibleRequest req);
    }

    /// <summary>
    /// Relies on WebBaseService for WebAPI; the empty constructor adds no setup of its own.
    /// </summary>
    public class RevolvingAccountService : WebBaseService, IRevolvingAccountService
    {
        public RevolvingAccountService()
        {
        }

		/// <summary>
		/// Root action of the group; every other action in this class appends a segment to it.
		/// </summary>
		public async Task<GetRevolvingAccountResponse> GetRevolvingAccountAsync(GetRevolvingAccountRequest req)
		{
			var action = "contracts/revolvingaccount";
			return await HttpOperations.PostAsyncWithRety<GetRevolvingAccountResponse>(WebAPI, req, action);
		}

		/// <summary>
		/// Simulation and registration use distinct request types, so nothing from this response
		/// reaches the register call unless the caller copies it across.
		/// </summary>
		public async Task<GetAdvanceArgentSimulationResponse> GetRevolvingAccountSimulationAdvanceArgentAsync(GetAdvanceArgentSimulationRequest req)
		{
			var action = "contracts/revolvingaccount/simulateadvanceargent";
			return await HttpOperations.PostAsyncWithRety<GetAdvanceArgentSimulationResponse>(WebAPI, req, action);
		}
		public async Task<RegisterAdvanceArgentResponse> RegisterRevolvingAccountAdvanceArgentAsync(RegisterAdvanceArgentRequest req)
		{
			var action = "contracts/revolvingaccount/registeradvanceargent";
			return await HttpOperations.PostAsyncWithRety<RegisterAdvanceArgentResponse>(WebAPI, req, action);
		}
        /// <summary>
        /// Writes a new monthly installment through the same helper as the reads, with no local
        /// validation of the request.
        /// </summary>
        public async Task<UpdateMonthlyInstallmentResponse> UpdateRevolvingAccountMonthlyInstallmentAsync(UpdateMonthlyInstallmentRequest req)
        {
            var action = "contracts/revolvingaccount/updatemonthlyinstallment";
			return await HttpOperations.PostAsyncWithRety<UpdateMonthlyInstallmentResponse>(WebAPI, req, action);
        }


        public async Task<GetVirementPluseSimulationResponse> GetRevolvingAccountSimulationVirementPluseAsync(GetVirementPluseSimulationRequest req)
        {
            var action = "contracts/revolvingaccount/simulateVirementPluse";
			return await HttpOperations.PostAsyncWithRety<GetVirementPluseSimulationResponse>(WebAPI, req, action);
        }
		public async Task<RegisterVirementPluseResponse> RegisterRevolvingAccountVirementPluseAsync(RegisterVirementPluseRequest req)
		{
			var action = "contracts/revolvingaccount/registerVirementPluse";
			return await HttpOperations.PostAsyncWithRety<RegisterVirementPluseResponse>(WebAPI, req, action);
		}
        /// <summary>
        /// Action segments in this class differ in case, such as SimulateVNF here and
        /// simulateVirementPluse above, and each is sent exactly as written.
        /// </summary>
        public async Task<GetVNFSimulationResponse> GetRevolvingAccountSimulationVNFAsync(GetVNFSimulationRequest req)
		{
			var action = "contracts/revolvingaccount/SimulateVNF";
			return await HttpOperations.PostAsyncWithRety<GetVNFSimulationResponse>(WebAPI, req, action);
		}
		public async Task<RegisterVNFResponse> RegisterRevolvingAccountVNFAsync(RegisterVNFRequest req)
		{
			var action = "contracts/revolvingaccount/RegisterVNF";
			return await HttpOperations.PostAsyncWithRety<RegisterVNFResponse>(WebAPI, req, action);
		}
        public async Task<GetTransfertComptantCreditSimulationResponse> GetRevolvingAccountSimulationTransfertComptantCreditAsync(GetTransfertComptantCreditSimulationRequest req)
		{
			var action = "contracts/revolvingaccount/simulateTransfertComptantCredit";
			return await HttpOperations.PostAsyncWithRety<GetTransfertComptantCreditSimulationResponse>(WebAPI, req, action);
		}
		public async Task<RegisterTransfertComptantCreditResponse> RegisterRevolvingAccountTransfertComptantCreditAsync(RegisterTransfertComptantCreditRequest req)
		{
			var action = "contracts/revolvingaccount/registerTransfertComptantCredit";
			return await HttpOperations.PostAsyncWithRety<RegisterTransfertComptantCreditResponse>(WebAPI, req, action);
		}

        /// <summary>
        /// This is the only register call here without a matching simulate method. Its names also
        /// omit the RevolvingAccount prefix the others carry, though it posts under the same root.
        /// </summary>
        public async Task<RegisterTransfertDisponibleResponse> RegisterTransfertDisponibleAsync(RegisterTransfertDisponibleRequest req)
		{
			var action = "contracts/revolvingaccount/RegisterTransfertDisponible";
			return await HttpOperations.PostAsyncWithRety<RegisterTransfertDisponibleResponse>(WebAPI, req, action);
		}
    }
}
