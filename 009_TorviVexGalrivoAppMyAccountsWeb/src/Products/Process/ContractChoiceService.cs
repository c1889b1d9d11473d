using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.Process
{
    /// <summary>
    /// Contract Choice Service
    /// </summary>
    public class ContractChoiceService : Model.Web.WebBaseService, IContractChoiceService
    {
        /// <summary>
        /// GET Contract Choice
        /// </summary>
        /// <param name="req">Http Request Object</param>
        /// <returns>Web Http Call</returns>
        public async Task<GetContractChoiceResponse> GetContractChoiceAsync(GetContractChoiceRequest req)
        {
            // Reads the contract choice with a POST; the result may be null.
            var requestUri = "mob/contractchoice/getcontractchoice";
            var res = await HttpOperations.PostAsyncWithRety<GetContractChoiceResponse>(WebAPI, req, requestUri);
            return res;
        }
    }
}
