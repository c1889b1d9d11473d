/*
 * Declares card activation as two step reads, Step0 and Step1, plus the activation call; the
 * interface itself does not enforce their order.
 */
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.CardOptions
{
    public interface ICardActivationService
    {
        Task<GetCardActivationStep0Response> GetCardActivationStep0(GetCardActivationStep0Request req);
        Task<GetCardActivationStep1Response> GetCardActivationStep1(GetCardActivationStep1Request req);
        Task<ActivateCardResponse> ActivateCardAsync(ActivateCardRequest req);
    }
}
