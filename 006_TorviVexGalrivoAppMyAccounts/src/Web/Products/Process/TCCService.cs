using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;

/// <summary>
/// TCC Service
/// </summary>
public class TCCService : WebBaseService, ITCCService
{
    /// <summary>
    /// Gets the TCC advantages
    /// </summary>
    /// <param name="req">Contains TCC Step0 input params</param>
    /// <returns>returns the data from web service in the form of GetTCCAdvantagesResponse object</returns>
    public async Task<GetTCCAdvantagesResponse> GetAdvantagesAsync(GetTCCAdvantagesRequest req)
    {
        // The advantages call uses the mob/tcc routes. These are separate from the TCC steps under
        // mob/ineedmoney in INeedMoneyService.
        string methodUrl = "mob/tcc/advantages";
        GetTCCAdvantagesResponse dataResponse = await HttpOperations.PostAsyncWithRety<GetTCCAdvantagesResponse>(WebAPI, req, methodUrl);
        return dataResponse;
    }

    /// <summary>
    /// Gets the step1 details for TCC
    /// </summary>
    /// <param name="req">Contains TCC Step1 input params</param>
    /// <returns>returns the data from web service in the form of GetTCCStep1Response object</returns>
    public async Task<GetTCCStep1Response> GetStep1Async(GetTCCStep1Request req)
    {
        // Step 1 of the TCC flow under mob/tcc.
        string methodUrl = "mob/tcc/step1";
        // Each step posts its own request type, so any state carried between steps must be copied
        // in by the caller.
        GetTCCStep1Response dataResponse = await HttpOperations.PostAsyncWithRety<GetTCCStep1Response>(WebAPI, req, methodUrl);
        return dataResponse;
    }

    /// <summary>
    /// Gets the step2 details for TCC
    /// </summary>
    /// <param name="req">Contains TCC Step2 input params</param>
    /// <returns>returns the data from web service in the form of GetTCCStep2Response object</returns>
    public async Task<GetTCCStep2Response> GetStep2Async(GetTCCStep2Request req)
    {
        // Step 2 is the last TCC step that this service exposes.
        string methodUrl = "mob/tcc/step2";
        GetTCCStep2Response dataResponse = await HttpOperations.PostAsyncWithRety<GetTCCStep2Response>(WebAPI, req, methodUrl);
        return dataResponse;
    }
}
