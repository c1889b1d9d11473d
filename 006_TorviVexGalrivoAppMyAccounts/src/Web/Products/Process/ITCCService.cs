/*
 * Declares awaitable advantages, step 1 and step 2 calls with TCC-prefixed types, matching the
 * shape of the AA service interface.
 */
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;

public interface ITCCService
{
    Task<GetTCCAdvantagesResponse> GetAdvantagesAsync(GetTCCAdvantagesRequest req);
    Task<GetTCCStep1Response> GetStep1Async(GetTCCStep1Request req);
    Task<GetTCCStep2Response> GetStep2Async(GetTCCStep2Request req);
}
