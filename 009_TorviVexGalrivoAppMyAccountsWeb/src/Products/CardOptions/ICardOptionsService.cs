/*
 * Declares one async call that returns card options for the given request.
 */
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.CardOptions
{
    public interface ICardOptionsService
    {
        Task<GetCardOptionsResponse> GetCardOptionsAsync(GetCardOptionsRequest req);
    }
}
