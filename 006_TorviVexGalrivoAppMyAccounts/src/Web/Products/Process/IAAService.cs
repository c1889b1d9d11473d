/*
 * Declares awaitable advantages, step 1 and step 2 calls using AA-prefixed request and response
 * types; it has no registration method.
 */
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;

public interface IAAService
{
    Task<GetAAAdvantagesResponse> GetAdvantagesAsync(GetAAAdvantagesRequest req);
    Task<GetAAStep1Response> GetStep1Async(GetAAStep1Request req);
    Task<GetAAStep2Response> GetStep2Async(GetAAStep2Request req);
}
