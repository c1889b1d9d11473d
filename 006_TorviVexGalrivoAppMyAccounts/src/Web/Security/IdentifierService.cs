/*
 * Sends identifier-related requests for password changes, access code reedition, password reset
 * and identifier checks to resources under security/auth/identifier on the inherited WebAPI. Each
 * method pairs a fixed resource path with the caller's request and returns the typed response from
 * HttpOperations unchanged. Nothing here checks success or null, so callers must inspect the
 * response.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Security;


public class IdentifierService : WebBaseService, IIdentifierService
{
    /// <summary>
    /// Uses the base class's parameterless constructor, while CertificatesService passes false.
    /// </summary>
    public IdentifierService()
    {
    }

    /// <summary>
    /// This is the only PATCH call, and its path ends in "/?" like the certificates resource. The
    /// other methods POST to named sub-paths.
    /// </summary>
    public async Task<PatchPasswordResponse> PatchPassword(PatchPasswordRequest req)
    {
        var ressource = "security/auth/identifier/?";
        return await HttpOperations.PatchAsyncWithRetry<PatchPasswordResponse>(WebAPI, req, ressource);
    }

    public async Task<GetAccessCodeReeditionResponse> GetAccessCodeReeditionAsync(GetAccessCodeReeditionRequest req)
    {
        var ressource = "security/auth/identifier/getaccesscodereedition";
        return await HttpOperations.PostAsyncWithRety<GetAccessCodeReeditionResponse>(WebAPI, req, ressource);
    }

    public async Task<PostAccessCodeReeditionResponse> PostAccessCodeReeditionAsync(PostAccessCodeReeditionRequest req)
    {
        var ressource = "security/auth/identifier/postaccesscodereedition";
        return await HttpOperations.PostAsyncWithRety<PostAccessCodeReeditionResponse>(WebAPI, req, ressource);
    }

    public async Task<PostPasswordResetResponse> PostPasswordResetAsycn(PostPasswordResetRequest req)
    {
        var ressource = "security/auth/identifier/postpasswordreset";
        return await HttpOperations.PostAsyncWithRety<PostPasswordResetResponse>(WebAPI, req, ressource);
    }
    /// <summary>
    /// Follows the same POST pattern. Any retries come from HttpOperations, not from this class.
    /// </summary>
    public async Task<IdentifierCheckResponse> IdentifierCheckAsync(IdentifierCheckRequest req)
    {
        var ressource = "security/auth/identifier/check";
        return await HttpOperations.PostAsyncWithRety<IdentifierCheckResponse>(WebAPI, req, ressource);
    }
}
