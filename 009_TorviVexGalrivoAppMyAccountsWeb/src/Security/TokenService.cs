using System;
using System.Net.Http;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Xamarin.Forms;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Security
{
    /// <summary>
    /// Token Service for Backend Calls
    /// </summary>
	public class TokenService : Model.Web.WebBaseService, ITokenService
	{
        /// <summary>
        /// Passes false to the base service like the certificate service, since tokens are
        /// requested before sign-in completes.
        /// </summary>
        public TokenService() : base(false)
        {
        }

        /// <summary>
        /// Backend Get Token
        /// </summary>
        /// <param name="req">Http Request Object</param>
        /// <returns>With Web Api Http Call</returns>
        public async Task<GetTokenResponse> GetTokenAsync(GetTokenRequest req)
        {
            // Refreshes the user agent header on the shared client before each token call.
            SetUserAgent();
            // The trailing "?" is kept as in the other query-style routes.
            var requestUri = "security/auth/token/?";
            // May return null; callers check it before reading the token.
            var res = await HttpOperations.PostAsyncWithRety<GetTokenResponse>(WebAPI, req, requestUri);
            return res;
        }

        /// <summary>
        /// Backend Get Init Token
        /// </summary>
        /// <param name="req">Http Request Object</param>
        /// <returns>With Web Api Http Call</returns>
        public async Task<GetInitTokenResponse> GetInitTokenAsync(GetInitTokenRequest req)
        {
            // The init token is fetched before the user has signed in.
            SetUserAgent();
            var requestUri = "security/auth/token/init";
            var res = await HttpOperations.PostAsyncWithRety<GetInitTokenResponse>(WebAPI, req, requestUri);
            return res;
        }

        /// <summary>
        /// Backend get JWT Token
        /// </summary>
        /// <param name="req">Http Request Object</param>
        /// <returns>Wit Http Call</returns>
        public async Task<GetJWTTokenResponse> GetJWTTokensync(GetJWTTokenRequest req)
        {
            // Handled without the retry helper: one plain GET with the request fields as a query
            // string.
            var uri = "JWTToken/?";
            var queryString = "";
            HttpResponseMessage response = null;
            try
            {
                // Turns the request properties into form-encoded pairs, then reads them back as
                // text for the URL.
                var content = new FormUrlEncodedContent(TypeOperations.ToKeyValue(req));
                queryString = await content.ReadAsStringAsync();
                response = await WebAPI.GetAsync(uri + queryString);

                // A non-success status yields an empty response rather than an exception.
                if (response.IsSuccessStatusCode)
                {
                    return await HttpOperations.ReadContentAsAsync<GetJWTTokenResponse>(response.Content);
                }

                // Callers always get an object, never null, so they must check its fields for
                // success.
                return new GetJWTTokenResponse { };
            }
            catch (Exception ex)
            {
                // Logs the failure with the query string and any response received; response is
                // null if sending itself failed.
                HttpOperations.TrackApiEvent(ex, uri, queryString, response);
            }

            return new GetJWTTokenResponse { };
        }

        /// <summary>
        /// Backend Get Action Flow Token
        /// </summary>
        /// <param name="req">Http Request Object</param>
        /// <returns>With Web Api Http Call</returns>
        public async Task<GetInitActionFlowResponse> InitActionFlow(GetInitActionFlowRequest req)
        {
            SetUserAgent();
            // Gets a token scoped to one action flow.
            var requestUri = "security/auth/token/initactionflow";
            var res = await HttpOperations.PostAsyncWithRety<GetInitActionFlowResponse>(WebAPI, req, requestUri);
            return res;
        }

        /// <summary>
        /// Backend Eligibility Check
        /// </summary>
        public async Task<EligibilityCheckResponse> EligibilityCheck(EligibilityCheckRequest req)
        {
            // The user agent is set on every token route that goes through the retry helper.
            SetUserAgent();
            var requestUri = "security/auth/token/eligibilitycheck";
            var res = await HttpOperations.PostAsyncWithRety<EligibilityCheckResponse>(WebAPI, req, requestUri);
            return res;
        }

        /// <summary>
        /// Backend Merge
        /// </summary>
        /// <param name="req">Http Request Object</param>
        /// <returns>With Web Api Http Call</returns>
        public async Task<MergeResponse> Merge(MergeRequest req)
        {
            SetUserAgent();
            // Merge returns the helper result unchanged and may be null.
            var requestUri = "security/auth/token/merge";
            var res = await HttpOperations.PostAsyncWithRety<MergeResponse>(WebAPI, req, requestUri);
            return res;
        }
    }
}
