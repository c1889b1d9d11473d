/*
 * Declares FAQ calls for categories, contents, popular contents and search; the two content calls
 * share GetContentsRequest and GetContentsResponse and differ only by name.
 */
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.FAQ;

namespace TorviVex.Galrivo.App.MyAccounts.Web.FAQ
{
    public interface IFAQService
    {
        Task<GetCategoriesResponse> GetCategoriesAsync(GetCategoriesRequest req);
        Task<GetContentsResponse> GetContentsAsync(GetContentsRequest req);
        Task<GetContentsResponse> GetPopularContentsAsync(GetContentsRequest req);
        Task<PostSearchResponse> PostSearchAsync(PostSearchRequest req);
    }
}
