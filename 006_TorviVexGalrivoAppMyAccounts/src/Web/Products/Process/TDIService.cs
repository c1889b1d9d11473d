using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;

/// <summary>
/// TDI Service
/// </summary>
public class TDIService : WebBaseService, ITDIService
{
    /// <summary>
    /// Gets the step1 details for TDI
    /// </summary>
    /// <param name="req">Contains TDI Step0 input params</param>
    /// <returns>returns the data from web service in the form of GetTDIStep1Response object</returns>
    public async Task<GetTDIStep1Response> GetTDIStep1Async(GetTDIStep1Request req)
    {
        // Step1 - Display amounts
        string methodUrl = "mob/tdi/step1";
        // Step 1 only displays amounts. Registration happens later through RegisterTDIAsync.
        GetTDIStep1Response dataResponse = await HttpOperations.PostAsyncWithRety<GetTDIStep1Response>(WebAPI, req, methodUrl);
        return dataResponse;
    }

    /// <summary>
    /// Gets the stepType for TDI
    /// </summary>
    /// <param name="req">Contains TDI Step0 input params</param>
    /// <returns>returns the data from web service in the form of GetTDIStepTypeResponse object</returns>
    public async Task<GetTDIStepTypeResponse> GetTDIStepTypeAsync(GetTDIStepTypeRequest req)
    {
        // Step2 - Choose between the 2 different stepTypes
        string methodUrl = "mob/tdi/steptype";
        // The step-type response decides which path comes next: step2 for personal information, or
        // step3 for reimbursement.
        GetTDIStepTypeResponse dataResponse = await HttpOperations.PostAsyncWithRety<GetTDIStepTypeResponse>(WebAPI, req, methodUrl);
        return dataResponse;
    }

    /// <summary>
    /// Gets the step2 details for TDI
    /// </summary>
    /// <param name="req">Contains TDI Step2 input params</param>
    /// <returns>returns the data from web service in the form of GetTDIStep2Response object</returns>
    public async Task<GetTDIStep2Response> GetTDIStep2Async(GetTDIStep2Request req)
    {
        // Step3A - Submit personal information
        string methodUrl = "mob/tdi/step2";
        // The route is named step2, but in the flow it is step 3A, the personal information path.
        // The route name does not follow the flow numbering.
        GetTDIStep2Response dataResponse = await HttpOperations.PostAsyncWithRety<GetTDIStep2Response>(WebAPI, req, methodUrl);
        return dataResponse;
    }

    /// <summary>
    /// Gets the step3 details for TDI
    /// </summary>
    /// <param name="req">Contains TDI Step3 input params</param>
    /// <returns>returns the data from web service in the form of GetTDIStep3Response object</returns>
    public async Task<GetTDIStep3Response> GetTDIStep3Async(GetTDIStep3Request req)
    {
        // Step3B - Choose a reimbursement / partial reimbursement
        string methodUrl = "mob/tdi/step3";
        // The route is named step3, but in the flow it is step 3B, the reimbursement path. It is
        // the alternative to step2, not its successor.
        GetTDIStep3Response dataResponse = await HttpOperations.PostAsyncWithRety<GetTDIStep3Response>(WebAPI, req, methodUrl);
        return dataResponse;
    }

    /// <summary>
    /// Gets the register TDI
    /// </summary>
    /// <param name="req">Contains TDI Step1 input params</param>
    /// <returns>returns the data from web service in the form of RegisterTDIResponse object</returns>
    public async Task<RegisterTDIResponse> RegisterTDIAsync(RegisterTDIRequest req)
    {
        // Step3 - After step3A or 3B the TDI register order is submitted
        string methodUrl = "mob/tdi/register";
        // Register is posted once the chosen 3A or 3B path is complete. It is the call that
        // submits the order.
        RegisterTDIResponse dataResponse = await HttpOperations.PostAsyncWithRety<RegisterTDIResponse>(WebAPI, req, methodUrl);
        return dataResponse;
    }
}
