using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Profile.ConnectionSecurity
{
    /// <summary>
    /// AccountAccess service implementation
    /// </summary>
    public class AccountAccessService : WebBaseService, IAccountAccessService
    {
        /// <summary>
        /// Method to get AccountAccess grants list of the current client
        /// </summary>
        /// <param name="req">GetAccountAccessRequest request object</param>
        /// <returns>GetAccountAccessResponse response object</returns>
        public async Task<GetAccountAccessResponse> GetAccountAccessAsync(GetAccountAccessRequest req)
        {
            // Lists the access grants of the current client. The entries returned are what
            // DeleteGrantAsync acts on.
            string uri = "mob/accountaccess/getaccountaccess";
            return await HttpOperations.PostAsyncWithRety<GetAccountAccessResponse>(WebAPI, req, uri);
        }

        /// <summary>
        /// Method to delete the desired AccountAccess grant
        /// </summary>
        /// <param name="req">DeleteGrantRequest request object</param>
        /// <returns>DeleteGrantResponse response object</returns>
        public async Task<DeleteGrantResponse> DeleteGrantAsync(DeleteGrantRequest req)
        {
            // Deleting a grant is sent as a POST with a request body, not an HTTP DELETE.
            string uri = "mob/accountaccess/deletegrant";
            return await HttpOperations.PostAsyncWithRety<DeleteGrantResponse>(WebAPI, req, uri);
        }
    }
}
