/*
 * Declares a PIN display step 1 call and a call returning a GetEncryptedPinResponse, both
 * awaitable, each taking one request.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.CardOptions;

public interface ICardPinDisplayService
{
    Task<GetCardPinDisplayStep1Response> GetCardPinDisplayStep1(GetCardPinDisplayStep1Request req);
    Task<GetEncryptedPinResponse> GetEncryptedPinAsync(GetEncryptedPinRequest req);
}
