/*
 * Declares awaitable calls for a product detail, a limit-increase URL and posting a Prometheus
 * product log, with types from the contracts and products models.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.Product;

public interface IProductsService
{
    Task<GetProductDetailResponse> GetProductDetailAsync(GetProductDetailRequest req);
    Task<GetLimitIncreaseUrlResponse> GetLimitIncreaseUrlAsync(GetLimitIncreaseUrlRequest req);
    Task<PostPrometheusProductLogResponse> PostPrometheusProductLogAsync(PostPrometheusProductLogRequest req);
}
