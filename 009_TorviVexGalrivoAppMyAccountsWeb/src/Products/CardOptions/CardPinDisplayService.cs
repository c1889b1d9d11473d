/*
 * Posts the PIN-display step request and the encrypted-PIN request as JSON through
 * PostAsyncWithRety on the inherited WebAPI client.
 */
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.CardOptions
{
    public class CardPinDisplayService : WebBaseService, ICardPinDisplayService
    {
        public async Task<GetCardPinDisplayStep1Response> GetCardPinDisplayStep1(GetCardPinDisplayStep1Request req)
        {
            var uri = "mob/cardpindisplay/getstep1";
            return await HttpOperations.PostAsyncWithRety<GetCardPinDisplayStep1Response>(WebAPI, req, uri);
        }

        /// <summary>
        /// The response is deserialized from the JSON body as it stands; no decryption happens in
        /// this method.
        /// </summary>
        public async Task<GetEncryptedPinResponse> GetEncryptedPinAsync(GetEncryptedPinRequest req)
        {
            var uri = "mob/cardpindisplay/getEncryptedPin";
            return await HttpOperations.PostAsyncWithRety<GetEncryptedPinResponse>(WebAPI, req, uri);
        }
    }
}
