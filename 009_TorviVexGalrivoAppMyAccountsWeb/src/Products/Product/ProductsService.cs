using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.Product
{
    /// <summary>
    /// Product Service for Backend Calls
    /// </summary>
    public class ProductsService : Model.Web.WebBaseService, IProductsService
    {
        /// <summary>
        /// Backend Calls to Get Product Detail
        /// </summary>
        /// <param name="req">Http Request Object</param>
        /// <returns>Http Object with Certificate Pinning</returns>
        public async Task<GetProductDetailResponse> GetProductDetailAsync(GetProductDetailRequest req)
        {
            // The summary speaks of pinning; any pinning belongs to the WebAPI client from the
            // base service, not to this method.
            var requestUri = "mob/product";
            var res = await HttpOperations.PostAsyncWithRety<GetProductDetailResponse>(WebAPI, req, requestUri);

            return res;
        }

        /// <summary>
        /// Backend Calls to get Limit Increase Url
        /// </summary>
        /// <param name="req">Http Request Object</param>
        /// <returns>Http Object with Certificate Pinning</returns>
        public async Task<GetLimitIncreaseUrlResponse> GetLimitIncreaseUrlAsync(GetLimitIncreaseUrlRequest req)
        {
            // Returns the URL for raising a limit; the caller opens it.
            var requestUri = "mob/product/limitincreaseurl";
            var res = await HttpOperations.PostAsyncWithRety<GetLimitIncreaseUrlResponse>(WebAPI, req, requestUri);

            return res;
        }
    }
}
