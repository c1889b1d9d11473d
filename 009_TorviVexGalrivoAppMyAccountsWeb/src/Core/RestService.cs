/*
 * Builds the shared HttpClient for the web API and manages its Authorization header. The
 * constructor resolves the configuration and session services from DependencyService, so both must
 * be registered before a RestService is created. The client takes the configured BasePath as its
 * base address and has a 60-second timeout set on both the message handler and the client.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using ModernHttpClient;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using Xamarin.Forms;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Core
{
    public class RestService : IRestService
    {
        private IConfigurationService mConfigurationService;
        private ISessionService mSessionService;

        public HttpClient APIClient { get; }

        public RestService()
        {
            mConfigurationService = DependencyService.Get<IConfigurationService>();
            mSessionService = DependencyService.Get<ISessionService>();
            // HTTP clients with base address
            var messageHandler = new NativeMessageHandler(false, true)
            {
                Timeout = TimeSpan.FromSeconds(60)
            };
            APIClient = new HttpClient(messageHandler)
            {
                Timeout = TimeSpan.FromSeconds(60),
                BaseAddress = new Uri(mConfigurationService.Configuration.APIs.BasePath)
            };
        }

        /// <summary>
        /// Sets Authorization to the configured AuthSchema plus value when both are non-empty; if
        /// either is null or empty, the header is cleared. Because DefaultRequestHeaders applies to
        /// every later request on APIClient, SetAuthorizationHeader(null) removes an earlier token
        /// from all following calls.
        /// </summary>
        public void SetAuthorizationHeader(string value)
        {
            if (!string.IsNullOrEmpty(mConfigurationService.Configuration.APIs.AuthSchema) && !string.IsNullOrEmpty(value))
            {
                APIClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(mConfigurationService.Configuration.APIs.AuthSchema, value);
            }
            else
            {
                APIClient.DefaultRequestHeaders.Authorization = null;
            }
        }
    }
}
