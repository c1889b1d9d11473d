/*
 * Base class for services that reach the web. Each instance takes the HttpClient exposed by
 * IRestService and can put a User-Agent header on that client, so the header lives on the client,
 * not on the service.
 */
using System;
using System.Linq;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web
{
    using Common;

    using System;
    using System.Net.Http;
    using System.Threading.Tasks;

    /// <summary>
    /// WebBaseService can do all object which require access to the web
    /// </summary>
    public abstract class WebBaseService
    {
        public WebBaseService(bool addUserAgent)
        {
            WebAPI = ((App)App.CurrentApp).Handler.MauiContext.Services.GetService<IRestService>().APIClient;

            // This runs only when addUserAgent is true and the client has no User-Agent, or its
            // first value is empty. SetUserAgent is not awaited, so the constructor returns before
            // the header is written.
            if (addUserAgent && (!WebAPI.DefaultRequestHeaders.TryGetValues("User-Agent", out var userAgentValue) || string.IsNullOrEmpty(userAgentValue.FirstOrDefault())))
            {
                SetUserAgent();
            }
        }

        /// <summary>
        /// Chains to the main constructor with addUserAgent true.
        /// </summary>
        public WebBaseService() : this(true)
        {
        }

        /// <summary>
        /// Removes any existing User-Agent first so that Add does not append a second value. The
        /// header stays absent until GetUserAgentString completes. Add rejects a malformed string
        /// with a FormatException, which surfaces in the returned task.
        /// </summary>
        public async Task SetUserAgent()
        {
            this.WebAPI.DefaultRequestHeaders.Remove("User-Agent");

            string userAgentString = await ((App)App.CurrentApp).Handler.MauiContext.Services.GetService<IRequestHelper>().GetUserAgentString();

            this.WebAPI.DefaultRequestHeaders.Add("User-Agent", userAgentString);
        }

        public HttpClient WebAPI { get; set; }
    }
}
