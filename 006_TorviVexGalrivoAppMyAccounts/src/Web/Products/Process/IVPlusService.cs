/*
 * Declares the awaitable VPlus calls: offers, advantages, steps 1 and 2, a simulation and
 * registration. It also declares a VNF set with steps 2 and 3 and its own registration.
 */
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;

public interface IVPlusService
{
    Task<GetVPlusOffersResponse> GetOffersAsync(GetVPlusOffersRequest req);
    Task<GetVPlusAdvantagesResponse> GetAdvantagesAsync(GetVPlusAdvantagesRequest req);
    Task<GetVPlusStep1Response> GetStep1Async(GetVPlusStep1Request req);
    Task<GetVPlusStep2Response> GetStep2Async(GetVPlusStep2Request req);
    Task<GetVPlusSimulationResponse> GetVPlusSimulationAsync(GetVPlusSimulationRequest req);
    Task<RegisterVPlusResponse> RegisterVPlusAsync(RegisterVPlusRequest req);
    /// <summary>
    /// No VNF step 1 is declared in this interface.
    /// </summary>
    Task<GetVNFStep2Response> GetVNFStep2Async(GetVNFStep2Request req);
    Task<GetVNFStep3Response> GetVNFStep3Async(GetVNFStep3Request req);
    Task<RegisterVNFResponse> RegisterVNFAsync(RegisterVNFRequest req);
}
