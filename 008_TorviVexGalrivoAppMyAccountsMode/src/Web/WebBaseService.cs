/*
 * Base for web services: it takes the HttpClient from IRestService and, on request, makes sure
 * that client sends a User-Agent header. Because the client comes from IRestService, headers set
 * here stay on that client object for every later request made through it.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web
{
    public abstract class WebBaseService
    {
        public HttpClient WebAPI { get; set; }

        public WebBaseService(bool addUserAgent)
        {
            IRestService restService = DependencyService.Get<IRestService>();
            WebAPI = restService.APIClient;

            if(addUserAgent)
            {
                // SetUserAgent is called only when there is no User-Agent entry yet, or its first
                // value is null or empty; an existing non-empty value is left alone.
                if (!(WebAPI.DefaultRequestHeaders.TryGetValues("User-Agent", out var header) && !string.IsNullOrEmpty(header.FirstOrDefault())))
                {
                    SetUserAgent();
                }
            }
        }

        public WebBaseService() : this(true)
        {
        }

        public async Task SetUserAgent()
        {
            // Removing first keeps a single User-Agent entry, since Add would otherwise append a
            // second value; Add also parses the string and throws if it is not a valid User-Agent
            // format.
            WebAPI.DefaultRequestHeaders.Remove("User-Agent");
            var userAgent = await DependencyService.Get<IRequestHelper>().GetUserAgentString();
            WebAPI.DefaultRequestHeaders.Add("User-Agent", userAgent);
        }


    }
}
