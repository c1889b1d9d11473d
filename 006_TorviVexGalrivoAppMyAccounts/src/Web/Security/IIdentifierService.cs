/*
 * Asynchronous contract for credential operations: changing a password, getting and posting an
 * access-code reedition, resetting a password and checking an identifier.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Security;

    public interface IIdentifierService
    {
        public Task<PatchPasswordResponse> PatchPassword(PatchPasswordRequest req);
        /// <summary>
        /// The Get and Post reedition calls use separate request and response types.
        /// </summary>
        public Task<GetAccessCodeReeditionResponse> GetAccessCodeReeditionAsync(GetAccessCodeReeditionRequest req);
        public Task<PostAccessCodeReeditionResponse> PostAccessCodeReeditionAsync(PostAccessCodeReeditionRequest req);
        public Task<PostPasswordResetResponse> PostPasswordResetAsycn(PostPasswordResetRequest req);
        public Task<IdentifierCheckResponse> IdentifierCheckAsync(IdentifierCheckRequest req);
    }
