using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Registry;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using System;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Registry
{
    /// <summary>
    /// Registry service implementation
    /// </summary>
    public class RegistryService : WebBaseService, IRegistryService
    {
        /// <summary>
        /// Built with base(false), as TokenService is, so settings lookups go through the same kind
        /// of client as sign-in.
        /// </summary>
        public RegistryService()
            : base(false)
        {
        }

        /// <summary>
        /// Method to return registryBoolean value from backend
        /// </summary>
        /// <param name="req">GetRegistryValueRequest request object</param>
        /// <returns>GetRegistryBooleanValueResponse response object</returns>
        public async Task<GetRegistryBooleanValueResponse> GetBoolean(GetRegistryValueRequest req)
        {
            // Both lookups post the same request type. Only the path and the response type tell
            // the boolean read apart from the string read.
            var uri = "registry/GetBoolean";
            return await HttpOperations.PostAsyncWithRety<GetRegistryBooleanValueResponse>(WebAPI, req, uri);
        }

        /// <summary>
        /// Method to return registryString value from backend
        /// </summary>
        /// <param name="req">GetRegistryValueRequest request object</param>
        /// <returns>GetRegistryStringValueResponse response object</returns>
        public async Task<GetRegistryStringValueResponse> GetString(GetRegistryValueRequest req)
        {
            var uri = "registry/GetString";
            return await HttpOperations.PostAsyncWithRety<GetRegistryStringValueResponse>(WebAPI, req, uri);
        }
    }
}
