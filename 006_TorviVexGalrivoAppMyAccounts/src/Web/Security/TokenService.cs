/*
 * Obtains authentication tokens and runs related auth flows over the web API. Six of the seven
 * methods call SetUserAgent and then post their request through HttpOperations' retrying post.
 * GetJWTTokensync instead sends a single GET with the request encoded as a query string. For that
 * call, a non-success status or a caught exception yields an empty response object rather than
 * propagating.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Security
{
    public class TokenService : WebBaseService, ITokenService
    {
        public TokenService()
            : base(false)
        {
        }

        public async Task<GetTokenResponse> GetTokenAsync(GetTokenRequest req)
        {
            SetUserAgent();
            var uri = "security/auth/token/?";
            return await HttpOperations.PostAsyncWithRety<GetTokenResponse>(WebAPI, req, uri);
        }

        public async Task<GetInitTokenResponse> GetInitTokenAsync(GetInitTokenRequest req)
        {
            // SetUserAgent is awaited here, so it finishes before the post is sent.
            await SetUserAgent();
            var uri = "security/auth/token/init";
            return await HttpOperations.PostAsyncWithRety<GetInitTokenResponse>(WebAPI, req, uri);
        }

        public async Task<GetJWTTokenResponse> GetJWTTokensync(GetJWTTokenRequest req)
        {
            // The trailing '?' lets the encoded pairs be appended directly as the query string.
            var uri = "JWTToken/?";
            var queryString = "";
            HttpResponseMessage response = null;
            try
            {
                // Encodes the request's key-value pairs as form-urlencoded text. For example, the
                // pairs (a,1) and (b,2) give "a=1&b=2", so the GET goes to "JWTToken/?a=1&b=2".
                queryString = await new FormUrlEncodedContent(req.ToKeyValue()).ReadAsStringAsync();
                response = await WebAPI.GetAsync(uri + queryString);
                if (response.IsSuccessStatusCode)
                {
                    return await HttpOperations.ReadContentAsAsync<GetJWTTokenResponse>(response.Content);
                }
                else
                {
                    // A failed status returns an empty object instead of throwing, so callers see
                    // failure only as missing data.
                    return new GetJWTTokenResponse();
                }
            }
            catch (Exception ex)
            {
                // If the failure came before they were assigned, queryString is still empty and
                // response still null. Both are passed for tracking anyway.
                HttpOperations.TrackApiEvent(ex, uri, queryString, response);
                return new GetJWTTokenResponse();
            }
        }

        public async Task<GetInitActionFlowResponse> InitActionFlow(GetInitActionFlowRequest req)
        {
            SetUserAgent();
            var uri = "security/auth/token/initactionflow";
            return await HttpOperations.PostAsyncWithRety<GetInitActionFlowResponse>(WebAPI, req, uri);
        }

        public async Task<EligibilityCheckResponse> EligibilityCheck(EligibilityCheckRequest req)
        {
            SetUserAgent();
            var uri = "security/auth/token/eligibilitycheck";
            return await HttpOperations.PostAsyncWithRety<EligibilityCheckResponse>(WebAPI, req, uri);
        }

        public async Task<MergeResponse> Merge(MergeRequest req)
        {
            SetUserAgent();
            var uri = "security/auth/token/merge";
            return await HttpOperations.PostAsyncWithRety<MergeResponse>(WebAPI, req, uri);
        }

        public async Task<GetTokenResponse> PostOAuth(GetTokenRequest req)
        {
            // Returns the same GetTokenResponse type as GetTokenAsync but posts to a different
            // path.
            await SetUserAgent();
            var uri = "mob/login/oauth";
            return await HttpOperations.PostAsyncWithRety<GetTokenResponse>(WebAPI, req, uri);
        }
    }
}
