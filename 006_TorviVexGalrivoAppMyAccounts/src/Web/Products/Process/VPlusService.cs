using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;

/// <summary>
/// VPlusService Class.
/// Webservice for VPlus
/// </summary>
public class VPlusService : WebBaseService, IVPlusService
{
    /// <summary>
    /// Gets vplus offers
    /// </summary>
    /// <param name="req">empty object</param>
    /// <returns>returns Vplus service object</returns>
    public async Task<GetVPlusOffersResponse> GetOffersAsync(GetVPlusOffersRequest req)
    {
        // Offers, advantages, step1, step2, simulation and register all share the mob/vplus
        // prefix. Changing the prefix means updating every route below.
        string methodUrl = "mob/vplus/offers";
        GetVPlusOffersResponse dataResponse = await HttpOperations.PostAsyncWithRety<GetVPlusOffersResponse>(WebAPI, req, methodUrl);
        return dataResponse;
    }

    /// <summary>
    /// Gets vplus advantages
    /// </summary>
    /// <param name="req">empty object</param>
    /// <returns>returns Vplus advantages object</returns>
    public async Task<GetVPlusAdvantagesResponse> GetAdvantagesAsync(GetVPlusAdvantagesRequest req)
    {
        // Advantages is a separate call from offers, with its own request and response types.
        string methodUrl = "mob/vplus/advantages";
        GetVPlusAdvantagesResponse dataResponse = await HttpOperations.PostAsyncWithRety<GetVPlusAdvantagesResponse>(WebAPI, req, methodUrl);
        return dataResponse;
    }

    /// <summary>
    /// Gets vplus step1
    /// </summary>
    /// <param name="req">empty object</param>
    /// <returns>returns Vplus step1 object</returns>
    public async Task<GetVPlusStep1Response> GetStep1Async(GetVPlusStep1Request req)
    {
        // Step 1 of the VPlus flow.
        string methodUrl = "mob/vplus/step1";
        GetVPlusStep1Response dataResponse = await HttpOperations.PostAsyncWithRety<GetVPlusStep1Response>(WebAPI, req, methodUrl);
        return dataResponse;
    }

    /// <summary>
    /// Gets vplus step2
    /// </summary>
    /// <param name="req">empty object</param>
    /// <returns>returns Vplus step2 object</returns>
    public async Task<GetVPlusStep2Response> GetStep2Async(GetVPlusStep2Request req)
    {
        // Step 2 of the VPlus flow.
        string methodUrl = "mob/vplus/step2";
        GetVPlusStep2Response dataResponse = await HttpOperations.PostAsyncWithRety<GetVPlusStep2Response>(WebAPI, req, methodUrl);
        return dataResponse;
    }

    /// <summary>
    /// Gets vplus simulation
    /// </summary>
    /// <param name="req">empty object</param>
    /// <returns>returns Vplus simulation object</returns>
    public async Task<GetVPlusSimulationResponse> GetVPlusSimulationAsync(GetVPlusSimulationRequest req)
    {
        // The simulation has its own endpoint and response type. Its result is not sent on to
        // register by this code; the caller must supply it.
        string methodUrl = "mob/vplus/simulation";
        GetVPlusSimulationResponse dataResponse = await HttpOperations.PostAsyncWithRety<GetVPlusSimulationResponse>(WebAPI, req, methodUrl);
        return dataResponse;
    }

    /// <summary>
    /// Register vplus offers
    /// </summary>
    /// <param name="req">empty object</param>
    /// <returns>returns Vplus register object</returns>
    public async Task<RegisterVPlusResponse> RegisterVPlusAsync(RegisterVPlusRequest req)
    {
        // Register submits the VPlus subscription. It is the last call of the VPlus flow in this
        // service.
        string methodUrl = "mob/vplus/register";
        RegisterVPlusResponse dataResponse = await HttpOperations.PostAsyncWithRety<RegisterVPlusResponse>(WebAPI, req, methodUrl);
        return dataResponse;
    }

    /// <summary>
    /// Gets vnf step2
    /// </summary>
    /// <param name="req">empty object</param>
    /// <returns>returns the vnf step2 response</returns>
    public async Task<GetVNFStep2Response> GetVNFStep2Async(GetVNFStep2Request req)
    {
        // The VNF calls here use mob/vplus/offer. These routes are separate from the
        // mob/ineedmoney VNF routes in INeedMoneyService, even though the step names match.
        string methodUrl = "mob/vplus/offer/vnfstep2";
        GetVNFStep2Response dataResponse = await HttpOperations.PostAsyncWithRety<GetVNFStep2Response>(WebAPI, req, methodUrl);
        return dataResponse;
    }

    /// <summary>
    /// Gets vnf step3
    /// </summary>
    /// <param name="req">empty object</param>
    /// <returns>returns the vnf step3 response</returns>
    public async Task<GetVNFStep3Response> GetVNFStep3Async(GetVNFStep3Request req)
    {
        // VNF step 3 under the offer route.
        string methodUrl = "mob/vplus/offer/vnfstep3";
        GetVNFStep3Response dataResponse = await HttpOperations.PostAsyncWithRety<GetVNFStep3Response>(WebAPI, req, methodUrl);
        return dataResponse;
    }

    /// <summary>
    /// Register vnf step3
    /// </summary>
    /// <param name="req">empty object</param>
    /// <returns>returns the vnf register response</returns>
    public async Task<RegisterVNFResponse> RegisterVNFAsync(RegisterVNFRequest req)
    {
        // VNF register has no step number in its route.
        string methodUrl = "mob/vplus/offer/vnfregister";
        RegisterVNFResponse dataResponse = await HttpOperations.PostAsyncWithRety<RegisterVNFResponse>(WebAPI, req, methodUrl);
        return dataResponse;
    }
}
