/*
 * FAQ calls to the web API under a partners path: categories, contents, popular contents and
 * search. Before every request, each method replaces req.Header with RequestHeader.ClearHeader(),
 * so any header the caller set is discarded. The three read calls use
 * HttpOperations.GetAsyncWithRetry, while search uses PostAsyncWithRety.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.FAQ;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using System;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Web.FAQ
{
    public class FAQService : WebBaseService, IFAQService
    {
        public FAQService()
        {

        }

        public async Task<GetCategoriesResponse> GetCategoriesAsync(GetCategoriesRequest req)
        {
            string action = "partners/inbenta/categories/?";
            // Overwrites the header on the caller's own request object, so reusing req afterwards
            // carries the cleared header.
            req.Header = RequestHeader.ClearHeader();
            GetCategoriesResponse model = await HttpOperations.GetAsyncWithRetry<GetCategoriesResponse>(WebAPI, req, action);
            return model;
        }

        public async Task<GetContentsResponse> GetContentsAsync(GetContentsRequest req)
        {
            string action = "partners/inbenta/contents/?";
            req.Header = RequestHeader.ClearHeader();
            GetContentsResponse model = await HttpOperations.GetAsyncWithRetry<GetContentsResponse>(WebAPI, req, action);
            return model;
        }

        /// <summary>
        /// Shares GetContentsRequest and GetContentsResponse with GetContentsAsync; only the
        /// popular action path differs.
        /// </summary>
        public async Task<GetContentsResponse> GetPopularContentsAsync(GetContentsRequest req)
        {
            string action = "partners/inbenta/contents/popular?";
            req.Header = RequestHeader.ClearHeader();
            GetContentsResponse model = await HttpOperations.GetAsyncWithRetry<GetContentsResponse>(WebAPI, req, action);
            return model;
        }

        /// <summary>
        /// Search is the only POST call in this class, yet it clears the header in the same way as
        /// the GET calls.
        /// </summary>
        public async Task<PostSearchResponse> PostSearchAsync(PostSearchRequest req)
        {
            string action = "partners/inbenta/contents/search?";
            req.Header = RequestHeader.ClearHeader();
            PostSearchResponse model = await HttpOperations.PostAsyncWithRety<PostSearchResponse>(WebAPI, req, action);
            return model;
        }
    }
}
