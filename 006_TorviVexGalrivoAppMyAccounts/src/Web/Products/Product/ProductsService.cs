using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using System.Net.Http;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.Product
{
    /// <summary>
    /// Service implementation for products-related API calls
    /// </summary>
    public class ProductsService : WebBaseService, IProductsService
    {
        /// <summary>
        /// Uses the default base constructor, unlike the token and registry clients, which pass
        /// false.
        /// </summary>
        public ProductsService()
            : base()
        {
        }

        /// <summary>
        /// Method to return productdetails for the desired client
        /// </summary>
        public async Task<GetProductDetailResponse> GetProductDetailAsync(GetProductDetailRequest req)
        {
            // Reads the product details of the client.
            var uri = "mob/product";
            return await HttpOperations.PostAsyncWithRety<GetProductDetailResponse>(WebAPI, req, uri);
        }

        /// <summary>
        /// Method to return the url where the client can increase his limits
        /// </summary>
        public async Task<GetLimitIncreaseUrlResponse> GetLimitIncreaseUrlAsync(GetLimitIncreaseUrlRequest req)
        {
            // Returns only the URL for a limit increase. Opening it is left to the caller.
            var uri = "mob/product/limitincreaseurl";
            return await HttpOperations.PostAsyncWithRety<GetLimitIncreaseUrlResponse>(WebAPI, req, uri);
        }

        /// <summary>
        /// Method to post a log entry about the prometheus product
        /// </summary>
        public async Task<PostPrometheusProductLogResponse> PostPrometheusProductLogAsync(PostPrometheusProductLogRequest req)
        {
            // Sends a log entry about the product to the back end, through the same retrying post.
            var uri = "mob/product/prometheusproductlog";
            return await HttpOperations.PostAsyncWithRety<PostPrometheusProductLogResponse>(WebAPI, req, uri);
        }
    }
}
