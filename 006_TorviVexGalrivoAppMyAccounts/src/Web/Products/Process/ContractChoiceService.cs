/*
 * Starts a contract choice process over the web API. The request is posted to one fixed relative
 * path through HttpOperations' retrying post on the WebAPI client inherited from WebBaseService,
 * and the typed response is returned as the helper yields it.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.Process
{
    /// <summary>
    /// ContractChoice service implementation
    /// </summary>
    public class ContractChoiceService : WebBaseService, IContractChoiceService
    {
        /// <summary>
        /// Method to start contract choice process
        /// </summary>
        public async Task<GetContractChoiceResponse> GetContractChoiceAsync(GetContractChoiceRequest req)
        {
            string uri = "mob/contractchoice/getcontractchoice";
            return await HttpOperations.PostAsyncWithRety<GetContractChoiceResponse>(WebAPI, req, uri);
        }
    }
}
