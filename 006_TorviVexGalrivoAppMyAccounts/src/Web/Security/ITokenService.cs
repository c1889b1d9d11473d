/*
 * Asynchronous contract for obtaining tokens and for starting action flows, eligibility checks and
 * merges, each taking one request object.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Security;

public interface ITokenService
{
    public Task<GetTokenResponse> GetTokenAsync(GetTokenRequest req);
    public Task<GetInitTokenResponse> GetInitTokenAsync(GetInitTokenRequest req);
    public Task<GetJWTTokenResponse> GetJWTTokensync(GetJWTTokenRequest req);
    public Task<GetInitActionFlowResponse> InitActionFlow(GetInitActionFlowRequest req);
    public Task<EligibilityCheckResponse> EligibilityCheck(EligibilityCheckRequest req);
    public Task<MergeResponse> Merge(MergeRequest req);
    /// <summary>
    /// Uses the same request and response types as GetTokenAsync.
    /// </summary>
    public Task<GetTokenResponse> PostOAuth(GetTokenRequest req);
}
