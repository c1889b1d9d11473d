using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Profile.ConnectionSecurity
{
    /// <summary>
    /// Profile Antiphishing Service
    /// </summary>
    public class AntiphishingService : Model.Web.WebBaseService, IAntiphishingService
    {
        /// <summary>
        /// GET Antiphishing
        /// </summary>
        /// <param name="req">Http Request Object</param>
        /// <returns>Web Http Call</returns>
        public async Task<GetAntiphishingResponse> GetAntiphishingAsync(GetAntiphishingRequest req)
        {
            // Reads the antiphishing setting with a POST.
            var requestUri = "mob/antiphishing";
            var res = await HttpOperations.PostAsyncWithRety<GetAntiphishingResponse>(WebAPI, req, requestUri);
            return res;
        }

        /// <summary>
        /// POST Register Antiphishing
        /// </summary>
        /// <param name="req">Http Request Object</param>
        /// <returns>Web Http Call</returns>
        public async Task<RegisterUpdateAntiphishingResponse> RegisterUpdateAntiphishingAsync(RegisterUpdateAntiphishingRequest req)
        {
            // Saves or changes the antiphishing setting; the result is passed on unchanged.
            var requestUri = "mob/antiphishing/registerupdateantiphishing";
            var res = await HttpOperations.PostAsyncWithRety<RegisterUpdateAntiphishingResponse>(WebAPI, req,requestUri);
            return res;
        }
    }
}
