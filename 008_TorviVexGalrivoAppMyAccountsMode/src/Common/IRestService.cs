/*
 * Exposes an HttpClient for API calls and a setter for an authorization header value.
 */
using System.Net.Http;
using System.Net.Http.Headers;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Common
{
    public interface IRestService
    {
        void SetAuthorizationHeader(string value);
        HttpClient APIClient { get;  }
    }
}
