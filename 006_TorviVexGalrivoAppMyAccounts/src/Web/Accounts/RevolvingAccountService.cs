/*
 * Groups the revolving-account backend calls: one read, several simulate and register pairs for
 * product actions, a monthly installment update and a standalone register. Every method builds a
 * fixed relative path, posts the caller's request through HttpOperations.PostAsyncWithRety with
 * the inherited WebAPI, and returns the typed response without checking it. The class keeps no
 * fields, so nothing ties a register call to an earlier simulate call. Any ordering, and any
 * carrying of simulated values into the register request, is left to the caller.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Accounts
{
    public class RevolvingAccountService : WebBaseService, IRevolvingAccountService
    {
        public RevolvingAccountService() { }

        public async Task<GetRevolvingAccountResponse> GetRevolvingAccountAsync(GetRevolvingAccountRequest req)
        {
            var endpoint = "contracts/revolvingaccount";
            GetRevolvingAccountResponse response = await HttpOperations.PostAsyncWithRety<GetRevolvingAccountResponse>(WebAPI, req, endpoint);

            return response;
        }

        /// <summary>
        /// First half of the advance pair. The simulation response is only returned, not cached, so
        /// RegisterRevolvingAccountAdvanceArgentAsync later sends only what the caller puts in its
        /// own request.
        /// </summary>
        public async Task<GetAdvanceArgentSimulationResponse> GetRevolvingAccountSimulationAdvanceArgentAsync(GetAdvanceArgentSimulationRequest req)
        {
            var endpoint = "contracts/revolvingaccount/simulateadvanceargent";
            GetAdvanceArgentSimulationResponse response = await HttpOperations.PostAsyncWithRety<GetAdvanceArgentSimulationResponse>(WebAPI, req, endpoint);

            return response;
        }

        public async Task<RegisterAdvanceArgentResponse> RegisterRevolvingAccountAdvanceArgentAsync(RegisterAdvanceArgentRequest req)
        {
            var endpoint = "contracts/revolvingaccount/registeradvanceargent";
            RegisterAdvanceArgentResponse response = await HttpOperations.PostAsyncWithRety<RegisterAdvanceArgentResponse>(WebAPI, req, endpoint);

            return response;
        }

        /// <summary>
        /// This change has no simulate counterpart in this class. The request is forwarded
        /// untouched, and no check of the new installment value is made here.
        /// </summary>
        public async Task<UpdateMonthlyInstallmentResponse> UpdateRevolvingAccountMonthlyInstallmentAsync(UpdateMonthlyInstallmentRequest req)
        {
            var endpoint = "contracts/revolvingaccount/updatemonthlyinstallment";
            UpdateMonthlyInstallmentResponse response = await HttpOperations.PostAsyncWithRety<UpdateMonthlyInstallmentResponse>(WebAPI, req, endpoint);

            return response;
        }

        /// <summary>
        /// Path segments from here on keep the casing of the action name, unlike the all-lowercase
        /// paths above. Each string is sent exactly as written.
        /// </summary>
        public async Task<GetVirementPluseSimulationResponse> GetRevolvingAccountSimulationVirementPluseAsync(GetVirementPluseSimulationRequest req)
        {
            var endpoint = "contracts/revolvingaccount/simulateVirementPluse";
            GetVirementPluseSimulationResponse response = await HttpOperations.PostAsyncWithRety<GetVirementPluseSimulationResponse>(WebAPI, req, endpoint);

            return response;
        }

        public async Task<RegisterVirementPluseResponse> RegisterRevolvingAccountVirementPluseAsync(RegisterVirementPluseRequest req)
        {
            var endpoint = "contracts/revolvingaccount/registerVirementPluse";
            RegisterVirementPluseResponse response = await HttpOperations.PostAsyncWithRety<RegisterVirementPluseResponse>(WebAPI, req, endpoint);

            return response;
        }

        public async Task<GetVNFSimulationResponse> GetRevolvingAccountSimulationVNFAsync(GetVNFSimulationRequest req)
        {
            var endpoint = "contracts/revolvingaccount/SimulateVNF";
            GetVNFSimulationResponse response = await HttpOperations.PostAsyncWithRety<GetVNFSimulationResponse>(WebAPI, req, endpoint);

            return response;
        }

        /// <summary>
        /// Nothing here stops a second call with the same request from posting the registration
        /// again.
        /// </summary>
        public async Task<RegisterVNFResponse> RegisterRevolvingAccountVNFAsync(RegisterVNFRequest req)
        {
            var endpoint = "contracts/revolvingaccount/RegisterVNF";
            RegisterVNFResponse response = await HttpOperations.PostAsyncWithRety<RegisterVNFResponse>(WebAPI, req, endpoint);

            return response;
        }

        /// <summary>
        /// Follows the same simulate-then-register shape as the pairs above, here for the comptant
        /// credit transfer.
        /// </summary>
        public async Task<GetTransfertComptantCreditSimulationResponse> GetRevolvingAccountSimulationTransfertComptantCreditAsync(GetTransfertComptantCreditSimulationRequest req)
        {
            var endpoint = "contracts/revolvingaccount/simulateTransfertComptantCredit";
            GetTransfertComptantCreditSimulationResponse response = await HttpOperations.PostAsyncWithRety<GetTransfertComptantCreditSimulationResponse>(WebAPI, req, endpoint);

            return response;
        }

        public async Task<RegisterTransfertComptantCreditResponse> RegisterRevolvingAccountTransfertComptantCreditAsync(RegisterTransfertComptantCreditRequest req)
        {
            var endpoint = "contracts/revolvingaccount/registerTransfertComptantCredit";
            RegisterTransfertComptantCreditResponse response = await HttpOperations.PostAsyncWithRety<RegisterTransfertComptantCreditResponse>(WebAPI, req, endpoint);

            return response;
        }

        /// <summary>
        /// Register-only call: this class has no matching simulate method, and unlike its siblings
        /// the method name omits RevolvingAccount.
        /// </summary>
        public async Task<RegisterTransfertDisponibleResponse> RegisterTransfertDisponibleAsync(RegisterTransfertDisponibleRequest req)
        {
            var endpoint = "contracts/revolvingaccount/RegisterTransfertDisponible";
            RegisterTransfertDisponibleResponse response = await HttpOperations.PostAsyncWithRety<RegisterTransfertDisponibleResponse>(WebAPI, req, endpoint);

            return response;
        }
    }
}
