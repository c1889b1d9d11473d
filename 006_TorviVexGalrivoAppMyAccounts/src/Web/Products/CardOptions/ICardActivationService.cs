/*
 * Declares card activation as separate awaitable calls for step 0, step 1 and the activation
 * itself; nothing here enforces their order.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.CardOptions;

public interface ICardActivationService
{
    Task<GetCardActivationStep0Response> GetCardActivationStep0(GetCardActivationStep0Request req);
    Task<GetCardActivationStep1Response> GetCardActivationStep1(GetCardActivationStep1Request req);
    Task<ActivateCardResponse> ActivateCardAsync(ActivateCardRequest req);

}
