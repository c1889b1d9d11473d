using System;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Net.Http.Headers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Core
{
	public class RestService : IRestService
    {
        private IConfigurationService mConfigurationService;
        private ISessionService mSessionService;

		/// <summary>
		/// Services are read from the running MAUI app, so this must be built after the app handler
		/// exists.
		/// </summary>
		public RestService()
		{
			mConfigurationService = App.CurrentApp.Handler.MauiContext.Services.GetService<IConfigurationService>();
            mSessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();

            HttpClientHandler handler = new HttpClientHandler();
            handler.ServerCertificateCustomValidationCallback = (request, certificate, chain, errors) =>
                ServicePointManager.ServerCertificateValidationCallback?.Invoke(request, certificate, chain, errors) ?? errors == SslPolicyErrors.None;

            // BasePath must be an absolute uri or the Uri constructor throws; the relative paths
            // in the services are resolved against it.
            APIClient = new HttpClient(handler) {
                Timeout = TimeSpan.FromSeconds(60),
                BaseAddress = new Uri(mConfigurationService.Configuration.APIs.BasePath)
            };
        }

        /// <summary>
        ///		Sets the API authorization header using the authorization schema defined in the
        ///		application configuration. If there is no authorization schema defined then the
        ///		authorization header will be reset.
        /// </summary>
        /// <param name="value">
        ///		The value to be set in the authorization header.
        /// </param>
        public void SetAuthorizationHeader(string value)
        {
            // Both a configured schema and a non-empty value are needed; otherwise any existing
            // default header is cleared.
            if (!String.IsNullOrEmpty(mConfigurationService.Configuration.APIs.AuthSchema) && !String.IsNullOrEmpty(value))
            {
                this.APIClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(mConfigurationService.Configuration.APIs.AuthSchema, value);
            }
            else
            {
                this.APIClient.DefaultRequestHeaders.Authorization = null;
            }
        }

        /// <summary>
        ///		Returns the HTTP client to be used to perform calls to the API.  The client is created
        ///		with a timeout of 60 seconds.
        /// </summary>
        /// <returns>
        ///		The <see cref="HttpClient"/> to use to perform calls to the API.
        /// </returns>
        public HttpClient APIClient { get; }
    }
}
