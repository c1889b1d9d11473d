using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Profile.ConnectionSecurity
{
    /// <summary>
    /// Account Access Web Service
    /// </summary>
    public class AccountAccessService : Model.Web.WebBaseService, IAccountAccessService
    {
        /// <summary>
        /// GET Account Access
        /// </summary>
        /// <param name="req">Http Request Object</param>
        /// <returns>Web Http Call</returns>
        public async Task<GetAccountAccessResponse> GetAccountAccessAsync(GetAccountAccessRequest req)
        {
            // Reads account access grants with a POST.
            var requestUri = "mob/accountaccess/getaccountaccess";
            var res = await HttpOperations.PostAsyncWithRety<GetAccountAccessResponse>(WebAPI, req, requestUri);

            return res;
        }

        /// <summary>
        /// DELETE Grant
        /// </summary>
        /// <param name="req">Http Request Object</param>
        /// <returns>Web Http Call</returns>
        public async Task<DeleteGrantResponse> DeleteGrantAsync(DeleteGrantRequest req)
        {
            // Removal is also sent as a POST, not an HTTP DELETE.
            var requestUri = "mob/accountaccess/deletegrant";
            // Retrying applies here too; callers should expect the delete may be sent more than
            // once.
            var res = await HttpOperations.PostAsyncWithRety<DeleteGrantResponse>(WebAPI, req, requestUri);

            return res;
        }
    }
}
