/*
 * Sends authenticated API calls and, through the public retry wrappers, turns failures into empty
 * results instead of exceptions. Each wrapper runs a private send method under the shared Polly
 * policy. Any exception that escapes is logged through TrackApiEvent and answered with a new T(),
 * or with null for images. Every send first gets a bearer token from GetJwtTokenAsync, which
 * caches it in the session service. A non-success status returns the same empty result.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using Polly;
using Polly.Retry;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json;
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;
using Microsoft.Extensions.DependencyInjection;
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using MesComptes.Web;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Helpers
{
    public static class HttpOperations
    {
        /// <summary>
        /// Retries only HttpRequestException, once, after two seconds, logging e.g. "Retry #1 after
        /// 00:00:02". A second failure, or any other exception such as a client-timeout
        /// TaskCanceledException, propagates to the wrapper's catch.
        /// </summary>
        private static readonly AsyncRetryPolicy policy = Policy.Handle<HttpRequestException>().WaitAndRetryAsync(new TimeSpan[]
                {
                    TimeSpan.FromSeconds(2)
                }, onRetry: (ex, span, count, context) => {
                    Analytics.TrackEvent("Retry #" + count + " after " + span, new Dictionary<string, string>{
                        { "StackTrace", StringOperations.ToLogString(ex) },
                    });
                });

        public static async Task<T> GetAsyncWithRetry<T>(this HttpClient client, RequestBase req, string uri) where T : ResponseBase, new()
        {
            try
            {
                // GetAsync runs the policy again around its own send, so a GET that keeps failing
                // with HttpRequestException can be sent up to four times. Each outer attempt
                // fetches the token again.
                return await policy.ExecuteAsync(() => client.GetAsync<T>(req, uri));
            }
            catch (Exception ex)
            {
                // Passing the exception sends it to Crashes as well as Analytics; the caller still
                // receives an empty T.
                TrackApiEvent(ex, uri, "", null);
                return new T();
            }
        }

        public static async Task<T> GetAsync<T>(this HttpClient client, RequestBase req, string uri) where T : ResponseBase, new()
        {
            string queryString = "";
            HttpResponseMessage response = null;
            // Without a token nothing is logged or sent and the caller receives an empty T.
            var jwtToken = await HttpOperations.GetJwtTokenAsync();
            if (jwtToken == null)
            {
                return new T();
            }
            // The encoded pairs come without a leading '?', so uri must carry its own separator,
            // e.g. "path?" + "a=1&b=2".
            queryString = await new FormUrlEncodedContent(req.ToKeyValue()).ReadAsStringAsync();

            TrackApiEvent(null, uri, queryString);

            using (var requestMessage = new HttpRequestMessage(HttpMethod.Get, uri + queryString))
            {
                requestMessage.Headers.Authorization = new AuthenticationHeaderValue("Bearer", jwtToken.Token);
                
                response = await policy.ExecuteAsync(async () =>
                {
                    // HttpClient refuses to send one HttpRequestMessage twice, so each attempt
                    // copies the URI and Authorization header into a fresh message.
                    using (var attemptMessage = new HttpRequestMessage(HttpMethod.Get, requestMessage.RequestUri))
                    {
                        attemptMessage.Headers.Authorization = requestMessage.Headers.Authorization;
                        return await client.SendAsync(attemptMessage);
                    }
                });

                if (response != null && response.IsSuccessStatusCode)
                {
                    return await response.Content.ReadContentAsAsync<T>();
                }
            }

            return new T();
        }

        public static async Task<T> PostAsyncWithRety<T>(this HttpClient client, RequestBase req, string uri)
            where T : ResponseBase, new()
        {
            try
            {
                // The POST path has a single policy layer, so there are at most two sends. A
                // non-success status returns an empty T without throwing and is therefore not
                // retried.
                return await policy.ExecuteAsync(() => client.PostAsync<T>(req, uri));
                
            }
            catch (Exception ex)
            {
                TrackApiEvent(ex, uri, "", null);
                return new T();
            }
        }
        private static async Task<T> PostAsync<T>(this HttpClient client, RequestBase req, string uri)
            where T : ResponseBase, new()
        {
            HttpResponseMessage response = null;
            var jwtToken = await HttpOperations.GetJwtTokenAsync();

            if (jwtToken == null)
            {
                return new T();
            }

            TrackApiEvent(null, uri);

            using (var requestMessage = new HttpRequestMessage(HttpMethod.Post, uri) { Content = GetJsonStringContent(req) })
            {
                requestMessage.Headers.Authorization = new AuthenticationHeaderValue("Bearer", jwtToken.Token);
                
                response = await client.SendAsync(requestMessage);

                if (response != null && response.IsSuccessStatusCode)
                {
                    return await response.Content.ReadContentAsAsync<T>();
                }
            }

            return new T();
        }

        public static async Task<T> PatchAsyncWithRetry<T>(this HttpClient client, RequestBase req, string uri)
            where T : ResponseBase, new()
        {
            try
            {
                return await policy.ExecuteAsync(() => client.PatchAsync<T>(req, uri));
            }
            catch (Exception ex)
            {
                TrackApiEvent(ex, uri, "", null);
                return new T();
            }
        }
        private static async Task<T> PatchAsync<T>(this HttpClient client, RequestBase req, string uri)
            where T : ResponseBase, new()
        {
            HttpResponseMessage response = null;
            var jwtToken = await HttpOperations.GetJwtTokenAsync();

            TrackApiEvent(null, uri);

            var requestMessage = new HttpRequestMessage(new HttpMethod("PATCH"), uri) { Content = GetJsonStringContent(req) };
            requestMessage.Headers.Authorization = new AuthenticationHeaderValue("Bearer", jwtToken.Token);

            response = await client.SendAsync(requestMessage);

            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadContentAsAsync<T>();
            }

            return new T();
        }

        /// <summary>
        /// Returns the body bytes as a Base64 string, or null on an unsuccessful status or an
        /// exception that escapes the retry.
        /// </summary>
        public static async Task<string> GetImageAsBase64AsyncWithRetry(this HttpClient client, string uri, RequestBase req)
        {
            try
            {
                return await policy.ExecuteAsync(() => client.GetImageAsBase64Async(uri, req));
            }
            catch (Exception ex)
            {
                TrackApiEvent(ex, uri, "", null);
                return null;
            }
        }

        private static async Task<string> GetImageAsBase64Async(this HttpClient client, string uri, RequestBase req)
        {
            var jwtToken = await HttpOperations.GetJwtTokenAsync();

            TrackApiEvent(null, uri);

            var queryString = await new FormUrlEncodedContent(req.ToKeyValue()).ReadAsStringAsync();

            using (var requestMessage = new HttpRequestMessage(HttpMethod.Get, uri + queryString))
            {
                requestMessage.Headers.Authorization = new AuthenticationHeaderValue("Bearer", jwtToken.Token);

                var response = await client.SendAsync(requestMessage);

                if (response.IsSuccessStatusCode)
                {
                    return Convert.ToBase64String(await response.Content.ReadAsByteArrayAsync()); 
                }

                return null;
            }
            

        }

        /// <summary>
        /// With ex null the call is logged as an "API Call" event. With an exception it also goes
        /// to Crashes.TrackError and is logged as "Error", using the same URI, query string,
        /// response and stack trace properties.
        /// </summary>
        public static void TrackApiEvent(Exception ex, string uri, string queryString = null, HttpResponseMessage response = null)
        {
            Dictionary<string, string> events = new Dictionary<string, string>
            {
               { "URI", uri },
               { "QueryString", queryString },
               { "Response", response?.ToString() },
               { "StackTrace", StringOperations.ToLogString(ex) }
            };

            if (ex != null)
            {
                Crashes.TrackError(ex, events);
                Analytics.TrackEvent("Error", events);
            }
            else
            {
                Analytics.TrackEvent("API Call", events);
            }
        }
        public static async Task<T> ReadContentAsAsync<T>(this HttpContent content)
        {
            return JsonConvert.DeserializeObject<T>(await content.ReadAsStringAsync());
        }

        /// <summary>
        /// UTF-8 JSON with media type application/json, used as the body for POST and PATCH.
        /// </summary>
        public static StringContent GetJsonStringContent(object request)
        {
            return new StringContent(
                    JsonConvert.SerializeObject(request),
                    Encoding.UTF8,
                    "application/json");
        }

        public static async Task<JWTToken> GetJwtTokenAsync()
        {
            var sessionService = App.CurrentApp.Handler.MauiContext.Services
                    .GetService<ISessionService>();

            // Example: with Expiry 10:00 and a local time of 10:01 the token is renewed; at 09:59
            // the cached one is reused.
            if (sessionService.Token == null || sessionService.Token.Expiry < DateTime.Now)
            {

                var response = await App.CurrentApp.Handler.MauiContext.Services
                                    .GetService<ITokenService>()
                                    .GetJWTTokensync(new GetJWTTokenRequest { LocalTime = DateTime.Now });

                // A failed renewal leaves the session unchanged, so the caller gets the previous,
                // possibly expired token, or null if none was stored.
                if (response.Header.IsSuccess)
                {
                    sessionService.Token = new JWTToken { Expiry = response.Expiry, Token = response.Token };
                }
            }
          
            return sessionService.Token;
        }
    }
}
