using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Profile.ConnectionSecurity
{
    /// <summary>
    /// ConnectionSecurity service implementation
    /// </summary>
    public class ConnectionSecurityService : WebBaseService, IConnectionSecurityService
    {
        /// <summary>
        /// Method to get ConnectionSecurityInfo of the current client
        /// </summary>
        public async Task<GetConnectionSecurityResponse> GetConnectionSecurityAsync(GetConnectionSecurityRequest req)
        {
            // Reads the client's connection security settings.
            string uri = "mob/connectionsecurity/getconnectionsecurity";
            return await HttpOperations.PostAsyncWithRety<GetConnectionSecurityResponse>(WebAPI, req, uri);
        }

        /// <summary>
        /// Method for starting update connection access code process
        /// </summary>
        public async Task<RegisterUpdateAccessCodeResponse> RegisterUpdateAccessCodeAsync(RegisterUpdateAccessCodeRequest req)
        {
            // Each register method starts one change process. The access code, the password and
            // the secure phone each have their own endpoint.
            string uri = "mob/connectionsecurity/registerupdateaccesscode";
            return await HttpOperations.PostAsyncWithRety<RegisterUpdateAccessCodeResponse>(WebAPI, req, uri);
        }

        /// <summary>
        /// Method for starting update connection password process
        /// </summary>
        public async Task<RegisterUpdatePasswordResponse> RegisterUpdatePasswordAsync(RegisterUpdatePasswordRequest req)
        {
            // Starts the password change process.
            string uri = "mob/connectionsecurity/registerupdatepassword";
            return await HttpOperations.PostAsyncWithRety<RegisterUpdatePasswordResponse>(WebAPI, req, uri);
        }

        /// <summary>
        /// Method for starting update connection secure phone process
        /// </summary>
        public async Task<RegisterUpdateSecurePhoneResponse> RegisterUpdateSecurePhoneAsync(RegisterUpdateSecurePhoneRequest req)
        {
            // This path ends in "securephonenumber", not "securephone" like the method name.
            string uri = "mob/connectionsecurity/registerupdatesecurephonenumber";
            return await HttpOperations.PostAsyncWithRety<RegisterUpdateSecurePhoneResponse>(WebAPI, req, uri);
        }
    }
}
