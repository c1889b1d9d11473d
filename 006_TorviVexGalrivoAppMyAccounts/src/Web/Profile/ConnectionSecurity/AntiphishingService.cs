using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using System.Threading.Tasks;
namespace TorviVex.Galrivo.App.MyAccounts.Web.Profile.ConnectionSecurity
{
    /// <summary>
    /// Antiphishing service implementation
    /// </summary>
    public class AntiphishingService : WebBaseService, IAntiphishingService
    {
        /// <summary>
        /// Method for checking whether the current client has set up antiphishing
        /// </summary>
        public async Task<GetAntiphishingResponse> GetAntiphishingAsync(GetAntiphishingRequest req)
        {
            // Reads whether the current client has antiphishing set up.
            string uri = "mob/antiphishing";
            return await HttpOperations.PostAsyncWithRety<GetAntiphishingResponse>(WebAPI, req, uri);
        }

        /// <summary>
        /// Method for starting update antiphishing process
        /// </summary>
        public async Task<RegisterUpdateAntiphishingResponse> RegisterUpdateAntiphishingAsync(RegisterUpdateAntiphishingRequest req)
        {
            // Only starts the update process. The change is not applied by this call.
            string uri = "mob/antiphishing/registerupdateantiphishing";
            return await HttpOperations.PostAsyncWithRety<RegisterUpdateAntiphishingResponse>(WebAPI, req, uri);
        }
    }
}
