/*
 * Declares step 1 and step 2 lookups and a registration call for LyfPay, each awaitable with its
 * own request and response types.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.CardOptions;

public interface ILyfPayService
{
    Task<GetLyfPayStep1Response> GetStep1Async(GetLyfPayStep1Request req);
    Task<GetLyfPayStep2Response> GetStep2Async(GetLyfPayStep2Request req);
    Task<RegisterLyfPayResponse> RegisterLyfPayAsync(RegisterLyfPayRequest req);

}
