using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.Process
{
    /// <summary>
    /// Use For Access to AA
    /// </summary>
    public class AAService : Model.Web.WebBaseService, IAAService
    {
        /// <summary>
        /// Use For Access to AA
        /// </summary>
        /// <param name="req">Http Request Object</param>
        /// <returns>Task&lt;GetAAAdvantagesResponse&gt;</returns>
        public async Task<GetAAAdvantagesResponse> GetAdvantagesAsync(GetAAAdvantagesRequest req)
        {
            // Fetches advantages through the shared retrying POST.
            var requestUri = "mob/aa/advantages";
            var res = await HttpOperations.PostAsyncWithRety<GetAAAdvantagesResponse>(WebAPI, req, requestUri);
            return res;
        }
    }
}
