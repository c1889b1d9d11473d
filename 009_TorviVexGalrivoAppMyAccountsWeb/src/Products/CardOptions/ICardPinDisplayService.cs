/*
 * Declares a Step1 read for PIN display and a call returning the encrypted PIN; decryption is not
 * part of this contract.
 */
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.CardOptions
{
    public interface ICardPinDisplayService
    {
        Task<GetCardPinDisplayStep1Response> GetCardPinDisplayStep1(GetCardPinDisplayStep1Request req);
        Task<GetEncryptedPinResponse> GetEncryptedPinAsync(GetEncryptedPinRequest req);
    }
}
