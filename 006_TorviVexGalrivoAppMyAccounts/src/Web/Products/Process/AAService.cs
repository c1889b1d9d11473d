using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.Process
{
    /// <summary>
    /// AA service implementation
    /// </summary>
    public class AAService : WebBaseService, IAAService
    {
        /// <summary>
        /// Method to return Advantages for the desired client
        /// </summary>
        public async Task<GetAAAdvantagesResponse> GetAdvantagesAsync(GetAAAdvantagesRequest req)
        {
            // Reads the advantages list for the client.
            string uri = "mob/aa/advantages";
            return await HttpOperations.PostAsyncWithRety<GetAAAdvantagesResponse>(WebAPI, req, uri);
        }

        /// <summary>
        /// Method to perform step1
        /// </summary>
        public async Task<GetAAStep1Response> GetStep1Async(GetAAStep1Request req)
        {
            // Step one must run before step two. Each is a separate post, and the helper may retry
            // either one.
            string uri = "mob/aa/step1";
            return await HttpOperations.PostAsyncWithRety<GetAAStep1Response>(WebAPI, req, uri);
        }

        /// <summary>
        /// Method to perform step2
        /// </summary>
        public async Task<GetAAStep2Response> GetStep2Async(GetAAStep2Request req)
        {
            // Runs the second step.
            string uri = "mob/aa/step2";
            return await HttpOperations.PostAsyncWithRety<GetAAStep2Response>(WebAPI, req, uri);
        }
    }
}
