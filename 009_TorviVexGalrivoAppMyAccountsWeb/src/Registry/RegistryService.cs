using TorviVex.Galrivo.App.MyAccounts.Model.Web.Registry;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Registry
{
    /// <summary>
    /// IRegistry Service
    /// </summary>
    public class RegistryService : Model.Web.WebBaseService, IRegistryService
    {
        /// <summary>
        /// Passes false to the base service, as the security services do.
        /// </summary>
        public RegistryService() : base(false)
        {
        }
        /// <summary>
        /// Backend Get Boolan Values
        /// </summary>
        /// <param name="req">Http Request Object</param>
        /// <returns>Web Http Call</returns>
        public async Task<GetRegistryBooleanValueResponse> GetBoolean(GetRegistryValueRequest req)
        {
            // Reads a boolean registry value with a POST; the value type is fixed by the route.
            var requestUri = "registry/GetBoolean";
            var res = await HttpOperations.PostAsyncWithRety<GetRegistryBooleanValueResponse>(WebAPI, req, requestUri);
            return res;
        }

        /// <summary>
        /// Backend Get String Values
        /// </summary>
        /// <param name="req">Http Request Object</param>
        /// <returns>Web Http Call</returns>
        public async Task<GetRegistryStringValueResponse> GetString(GetRegistryValueRequest req)
        {
            // Same request type as GetBoolean; only the route and response type differ.
            var requestUri = "registry/GetString";
            var res = await HttpOperations.PostAsyncWithRety<GetRegistryStringValueResponse>(WebAPI, req, requestUri);
            return res;
        }
    }
}
