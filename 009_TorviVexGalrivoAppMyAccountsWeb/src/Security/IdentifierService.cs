using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using System.Threading.Tasks;
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Security
{
    /// <summary>
    /// Identifier Service Calls to Backend
    /// </summary>
    public class IdentifierService : Model.Web.WebBaseService, IIdentifierService
    {
        /// <summary>
        /// Empty Signature with WebBaseService inherition
        /// </summary>
        public IdentifierService()
        {
        }

        /// <summary>
        /// Identifier PATCH Password
        /// </summary>
        /// <param name="req">Http Request Object</param>
        /// <returns>Web Http Call</returns>
        public async Task<PatchPasswordResponse> PatchPassword(PatchPasswordRequest req)
        {
            // The only PATCH call in these services; the trailing "?" suggests request fields go
            // in the query string.
            var requestUri = "security/auth/identifier/?";
            // The result comes straight from the retry helper and may be null, so callers must
            // check it before use.
            var res = await HttpOperations.PatchAsyncWithRetry<PatchPasswordResponse>(WebAPI, req, requestUri);
            return res;
        } 

        /// <summary>
        /// Identifier GET Access Code RE-EDITION
        /// </summary>
        /// <param name="req">Http Request Object</param>
        /// <returns>Web Http Call</returns>
        public async Task<GetAccessCodeReeditionResponse> GetAccessCodeReeditionAsync(GetAccessCodeReeditionRequest req)
        {
            // Despite the GET in the summary and the method name, this is sent as a POST like the
            // other reedition calls.
            var requestUri = "security/auth/identifier/getaccesscodereedition";
            // The response is returned as received; callers read the header to tell success from
            // failure.
            var res = await HttpOperations.PostAsyncWithRety<GetAccessCodeReeditionResponse>(WebAPI, req, requestUri);
            return res;
        }

        /// <summary>
        /// Identifier POST Access Code RE-EDITION
        /// </summary>
        /// <param name="req">Http Request Object</param>
        /// <returns>Web Http Call</returns>
        public async Task<PostAccessCodeReeditionResponse> PostAccessCodeReeditionAsync(PostAccessCodeReeditionRequest req)
        {
            // Second step of the access code reedition, after the matching get call.
            var requestUri = "security/auth/identifier/postaccesscodereedition";
            // Goes through the same retrying POST helper; callers should expect a possibly null
            // result.
            var res = await HttpOperations.PostAsyncWithRety<PostAccessCodeReeditionResponse>(WebAPI, req, requestUri);
            return res;
        }

        /// <summary>
        /// Identifier POST Password RE-EDITION
        /// </summary>
        /// <param name="req">Http Request Object</param>
        /// <returns>Web Http Call</returns>
        public async Task<PostPasswordResetResponse> PostPasswordResetAsycn(PostPasswordResetRequest req)
        {
            // Password reset request; uses the same identifier route prefix as the reedition
            // calls.
            var requestUri = "security/auth/identifier/postpasswordreset";
            // Returned unchanged; no success check is made here.
            var res = await HttpOperations.PostAsyncWithRety<PostPasswordResetResponse>(WebAPI, req, requestUri);
            return res;
        }

        /// <summary>
        /// Identifier Check Request
        /// </summary>
        /// <param name="req">Http Request ject</param>
        /// <returns>Web Http Call</returns>
        public async Task<IdentifierCheckResponse> IdentifierCheckAsync(IdentifierCheckRequest req)
        {
            // Checks the identifier with the backend before the later security steps.
            var requestUri = "security/auth/identifier/check";
            // Callers must handle a null or failed response themselves.
            var res = await HttpOperations.PostAsyncWithRety<IdentifierCheckResponse>(WebAPI, req, requestUri);
            return res;
        }
    }
}
