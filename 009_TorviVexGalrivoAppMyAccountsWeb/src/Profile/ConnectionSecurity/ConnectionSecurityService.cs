using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Profile.ConnectionSecurity
{
    /// <summary>
    /// Conneciton Security Service
    /// </summary>
    public class ConnectionSecurityService : Model.Web.WebBaseService, IConnectionSecurityService
    {
        /// <summary>
        /// POST Register Acess Code Update
        /// </summary>
        /// <param name="req">Http Request Object</param>
        /// <returns>Web Http Call</returns>
        public async Task<RegisterUpdateAccessCodeResponse> RegisterUpdateAccessCodeAsync(RegisterUpdateAccessCodeRequest req)
        {
            // Changes the access code; callers check the response header for the outcome.
            var requestUri = "mob/connectionsecurity/registerupdateaccesscode";
            var res = await HttpOperations.PostAsyncWithRety<RegisterUpdateAccessCodeResponse>(WebAPI, req, requestUri);
            return res;
        }

        /// <summary>
        /// POST Register Update Password
        /// </summary>
        /// <param name="req">Http Request Object</param>
        /// <returns>Web Http Call</returns>
        public async Task<RegisterUpdatePasswordResponse> RegisterUpdatePasswordAsync(RegisterUpdatePasswordRequest req)
        {
            // Changes the password from the profile, apart from the reset flow.
            var requestUri = "mob/connectionsecurity/registerupdatepassword";
            var res = await HttpOperations.PostAsyncWithRety<RegisterUpdatePasswordResponse>(WebAPI, req, requestUri);
            return res;
        }
    }
}
