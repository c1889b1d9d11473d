using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.CardOptions;

/// <summary>
/// LyfPayService Class.
/// Webservice for LyfPay
/// </summary>
public class LyfPayService : WebBaseService, ILyfPayService
{
    /// <summary>
    /// Gets LyfPay step1.
    /// </summary>
    /// <param name="req">empty object</param>
    /// <returns>returns LyfPay service object</returns>
    public async Task<GetLyfPayStep1Response> GetStep1Async(GetLyfPayStep1Request req)
    {
        // LyfPay step 1. Each step posts its own request type.
        string methodUrl = "mob/lyfpay/step1";
        GetLyfPayStep1Response dataResponse = await HttpOperations.PostAsyncWithRety<GetLyfPayStep1Response>(WebAPI, req, methodUrl);
        return dataResponse;
    }

    /// <summary>
    /// Gets LyfPay step2.
    /// </summary>
    /// <param name="req">empty object</param>
    /// <returns>returns LyfPay step2 object</returns>
    public async Task<GetLyfPayStep2Response> GetStep2Async(GetLyfPayStep2Request req)
    {
        // LyfPay step 2.
        string methodUrl = "mob/lyfpay/step2";
        GetLyfPayStep2Response dataResponse = await HttpOperations.PostAsyncWithRety<GetLyfPayStep2Response>(WebAPI, req, methodUrl);
        return dataResponse;
    }

    /// <summary>
    /// Register LyfPay
    /// </summary>
    /// <param name="req">empty object</param>
    /// <returns>returns LyfPay register object</returns>
    public async Task<RegisterLyfPayResponse> RegisterLyfPayAsync(RegisterLyfPayRequest req)
    {
        // Register is the last LyfPay call and submits the sign-up.
        string methodUrl = "mob/lyfpay/register";
        RegisterLyfPayResponse dataResponse = await HttpOperations.PostAsyncWithRety<RegisterLyfPayResponse>(WebAPI, req, methodUrl);
        return dataResponse;
    }
}
