using TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Accounts
{
    /// <summary>
    /// Revolving credit account; each product has a simulation call and a register call.
    /// </summary>
    public interface IRevolvingAccountService
    {
        /// <summary>
        /// Get revolving account
        /// </summary>
        /// <param name="req">Requette pour obtenir les informations du compte à crédit renouvelable</param>
        /// <returns>Réponse contenant les informations du compte à crédit renouvelable</returns>
        Task<GetRevolvingAccountResponse> GetRevolvingAccountAsync(GetRevolvingAccountRequest req);

        /// <summary>
        /// Get AdvanceArgent Simulation
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        Task<GetAdvanceArgentSimulationResponse> GetRevolvingAccountSimulationAdvanceArgentAsync(GetAdvanceArgentSimulationRequest req);

        /// <summary>
        /// Register AdvanceArgent Simulation
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        Task<RegisterAdvanceArgentResponse> RegisterRevolvingAccountAdvanceArgentAsync(RegisterAdvanceArgentRequest req);

        /// <summary>
        /// Update the monthly installment of the account
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        Task<UpdateMonthlyInstallmentResponse> UpdateRevolvingAccountMonthlyInstallmentAsync(UpdateMonthlyInstallmentRequest req);

        /// <summary>
        /// Get Virement Pluse Simulation
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        Task<GetVirementPluseSimulationResponse> GetRevolvingAccountSimulationVirementPluseAsync(GetVirementPluseSimulationRequest req);

        /// <summary>
        /// Virement Pluse Register
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        Task<RegisterVirementPluseResponse> RegisterRevolvingAccountVirementPluseAsync(RegisterVirementPluseRequest req);

        /// <summary>
        /// Get Vendez n'attendez plus Simulation
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        Task<GetVNFSimulationResponse> GetRevolvingAccountSimulationVNFAsync(GetVNFSimulationRequest req);

        /// <summary>
        /// Vendez n'attendez plus Register
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        Task<RegisterVNFResponse> RegisterRevolvingAccountVNFAsync(RegisterVNFRequest req);

        /// <summary>
        /// Get Transfert comptant credit Simulation
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        Task<GetTransfertComptantCreditSimulationResponse> GetRevolvingAccountSimulationTransfertComptantCreditAsync(GetTransfertComptantCreditSimulationRequest req);

        /// <summary>
        /// Transfert comptant credit Register
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        Task<RegisterTransfertComptantCreditResponse> RegisterRevolvingAccountTransfertComptantCreditAsync(RegisterTransfertComptantCreditRequest req);

        /// <summary>
        /// Confirm Transfert Disponible
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        Task<RegisterTransfertDisponibleResponse> RegisterTransfertDisponibleAsync(RegisterTransfertDisponibleRequest req);
    }
}
