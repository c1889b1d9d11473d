/*
 * Declares awaitable TDI calls for step 1, a step-type call, steps 2 and 3, and registration, each
 * with its own request and response types.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;

public interface ITDIService
{
    Task<GetTDIStep1Response> GetTDIStep1Async(GetTDIStep1Request req);
    Task<GetTDIStepTypeResponse> GetTDIStepTypeAsync(GetTDIStepTypeRequest req);
    Task<GetTDIStep2Response> GetTDIStep2Async(GetTDIStep2Request req);
    Task<GetTDIStep3Response> GetTDIStep3Async(GetTDIStep3Request req);
    Task<RegisterTDIResponse> RegisterTDIAsync(RegisterTDIRequest req);

}
