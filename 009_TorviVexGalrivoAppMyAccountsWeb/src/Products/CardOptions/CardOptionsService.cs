/*
 * Posts a card-options request as JSON to mob/cardoptions/all through PostAsyncWithRety. It
 * returns the deserialized response, or an empty one on failure.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.CardOptions
{
    public class CardOptionsService : WebBaseService, ICardOptionsService
    {
        public async Task<GetCardOptionsResponse> GetCardOptionsAsync(GetCardOptionsRequest req)
        {
            var uri = "mob/cardoptions/all";
            return await HttpOperations.PostAsyncWithRety<GetCardOptionsResponse>(WebAPI, req, uri);
        }
    }
}
