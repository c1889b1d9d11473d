/*
 * Sends authenticated HTTP requests on a passed-in HttpClient and turns failures into empty
 * response objects instead of exceptions. Each public WithRetry/WithRety method runs a private
 * worker under one shared Polly policy, then catches whatever still escapes, logs it, and returns
 * new T() (or null for images). Every worker first gets a token from GetJwtTokenAsync, sets it as
 * a Bearer header, logs the call and sends. On a success status it deserializes the JSON body, or
 * Base64-encodes it for images. TrackApiEvent is the one logging path for both calls and errors.
 */
using Newtonsoft.Json;
using Polly;
using Polly.Retry;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Forms;
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;
using Microsoft.AppCenter.Crashes;
using Microsoft.AppCenter.Analytics;
using TorviVex.Galrivo.App.MyAccounts.Model.Utilities;
using TorviVex.Galrivo.App.MyAccounts.Utilities;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Helpers
{
    public static class HttpOperations
    {
        /// <summary>
        /// Only HttpRequestException triggers a retry, so an error status code or malformed JSON is
        /// never retried. The single two-second delay allows at most two attempts per execution.
        /// </summary>
        static readonly AsyncRetryPolicy policy = Policy
                .Handle<HttpRequestException>()
                .WaitAndRetryAsync(new[]
                {
                        TimeSpan.FromSeconds(2)
                }, (ex, span, count, context) =>
                {
                    var properties = new Dictionary<string, string>
                    {
                        { "StackTrace", ex.ToLogString() }
                    };
                    // With one delay, count is 1 and span prints as 00:00:02, so the event is
                    // named "Retry #1 after 00:00:02".
                    Analytics.TrackEvent("Retry #" + count + " after " + span.ToString(), properties);

                });

        /// <summary>
        /// Any exception left after the policy gives up, or any other kind, is logged with an empty
        /// query string and replaced by a default-constructed T.
        /// </summary>
        public async static Task<T> GetAsyncWithRetry<T>(this HttpClient client, RequestBase req, string uri) where T : ResponseBase, new()
        {
            try
            {
                return await policy.ExecuteAsync(() => GetAsync<T>(client, req, uri));
            }
            catch (Exception ex)
            {
                TrackApiEvent(ex, uri, "", null);
                return new T();
            }
        }

        public async static Task<T> GetAsync<T>(this HttpClient client, RequestBase req, string uri) where T : ResponseBase, new()
        {
            var queryString = "";
            HttpResponseMessage response = null;
            var jwtToken = await GetJwtTokenAsync();
            // The request's pairs are form-encoded, so a=1 and b="x y" give "a=1&b=x+y". No '?' is
            // inserted, so the result is appended to uri exactly as produced.
            queryString = await new FormUrlEncodedContent(req.ToKeyValue()).ReadAsStringAsync();
            TrackApiEvent(null, uri, queryString, null);
            // This message is never sent; it only holds the Authorization header that each
            // per-attempt message copies.
            using (var requestMessage = new HttpRequestMessage(HttpMethod.Get, uri + queryString))
            {
                requestMessage.Headers.Authorization = new AuthenticationHeaderValue(
                            "Bearer", jwtToken.Token);
                // The send runs under the same policy again, so it can retry on its own. Called
                // from GetAsyncWithRetry, it also sits inside the outer execution: two inner
                // attempts times two outer attempts can mean up to four sends.
                response = await policy.ExecuteAsync(async () =>
                {
                    // A sent message cannot be sent again, so each attempt uses a fresh one.
                    using (var attemptMessage = new HttpRequestMessage(HttpMethod.Get, uri + queryString))
                    {
                        attemptMessage.Headers.Authorization = requestMessage.Headers.Authorization;
                        return await client.SendAsync(attemptMessage);
                    }
                });

                // A non-success status is not an exception, so it is neither retried nor logged as
                // an error; it falls through to an empty T.
                if (response != null && response.IsSuccessStatusCode)
                {
                    return await ReadContentAsAsync<T>(response.Content);
                }
            }

            return new T();

        }

        public async static Task<T> PostAsyncWithRety<T>(this HttpClient client, RequestBase req, string uri) where T : ResponseBase, new()
        {
            try
            {
                return await policy.ExecuteAsync(() => PostAsync<T>(client, req, uri));
            }
            catch (Exception ex)
            {
                TrackApiEvent(ex, uri, "", null);
                return new T();
            }
        }

        /// <summary>
        /// The whole request object is serialized as the JSON body, and the call is logged with a
        /// null query string. The send is not wrapped in the policy here, so retries come only from
        /// the caller's execution.
        /// </summary>
        static async Task<T> PostAsync<T>(this HttpClient client, RequestBase req, string uri) where T : ResponseBase, new()
        {
            HttpResponseMessage response = null;
            var jwtToken = await GetJwtTokenAsync();
            TrackApiEvent(null, uri, null, null);
            var request = new HttpRequestMessage(HttpMethod.Post, uri);
            request.Content = GetJsonStringContent(req);
            using (var requestMessage = request)
            {
                requestMessage.Headers.Authorization = new AuthenticationHeaderValue(
                          "Bearer", jwtToken.Token);

                response = await client.SendAsync(requestMessage);

                if (response != null && response.IsSuccessStatusCode)
                {
                    return await ReadContentAsAsync<T>(response.Content);
                }
            }



            return new T();
        }

        public async static Task<T> PatchAsyncWithRetry<T>(this HttpClient client, RequestBase req, string uri) where T : ResponseBase, new()
        {
            try
            {
                return await policy.ExecuteAsync(() => PatchAsync<T>(client, req, uri));
            }
            catch (Exception ex)
            {
                TrackApiEvent(ex, uri, "", null);
                return new T();
            }
        }

        static async Task<T> PatchAsync<T>(this HttpClient client, RequestBase req, string uri) where T : ResponseBase, new()
        {
            HttpResponseMessage response = null;
            var jwtToken = await GetJwtTokenAsync();
            TrackApiEvent(null, uri, null, null);
            var request = new HttpRequestMessage(new HttpMethod("PATCH"), uri)
            {
                Content = GetJsonStringContent(req)
            };
            request.Headers.Authorization = new AuthenticationHeaderValue(
                            "Bearer", jwtToken.Token);

            response = await client.SendAsync(request);


            if (response.IsSuccessStatusCode)
            {
                return await ReadContentAsAsync<T>(response.Content);
            }


            return new T();
        }

        /// <summary>
        /// Parameter order here is (uri, req), the reverse of the other helpers. Failure yields
        /// null rather than an empty object.
        /// </summary>
        public async static Task<string> GetImageAsBase64AsyncWithRetry(this System.Net.Http.HttpClient client, string uri, RequestBase req)
        {
            try
            {
                return await policy.ExecuteAsync(() => GetImageAsBase64Async(client, uri, req));
            }
            catch (Exception ex)
            {
                TrackApiEvent(ex, uri, "", null);
                return null;
            }
        }

        /// <summary>
        /// Returns the response bytes as Base64: bytes 01 02 03 give "AQID". A non-success status
        /// returns null.
        /// </summary>
        async static Task<string> GetImageAsBase64Async(this HttpClient client, string uri, RequestBase req)
        {
            var jwtToken = await GetJwtTokenAsync();
            // Logged before the query string is built, so the event holds a null query string even
            // though one is appended to the URI.
            TrackApiEvent(null, uri, null, null);
            var queryString = await new FormUrlEncodedContent(req.ToKeyValue()).ReadAsStringAsync();

            using (var requestMessage = new HttpRequestMessage(HttpMethod.Get, uri + queryString))
            {
                requestMessage.Headers.Authorization = new AuthenticationHeaderValue(
                            "Bearer", jwtToken.Token);

                HttpResponseMessage response = await client.SendAsync(requestMessage);


                if (response.IsSuccessStatusCode)
                {
                    return Convert.ToBase64String(await response.Content.ReadAsByteArrayAsync());
                }

                return null;


            }
        }

        /// <summary>
        /// Every caller shown passes null for response, so that property is null. With an
        /// exception, the properties go to Crashes as a handled error and to Analytics as "Error".
        /// Without one, only an "API Call" event is sent.
        /// </summary>
        public static void TrackApiEvent(Exception ex, string uri, string queryString, HttpResponseMessage response)
        {
            var properties = new Dictionary<string, string>
            {
                    { "URI", uri },
                    { "QueryString", queryString },
                    { "Response", response?.ToString() },
                    { "StackTrace", ex.ToLogString() },
            };
            if (ex != null)
            {
                Crashes.TrackError(ex, properties);
                Analytics.TrackEvent("Error", properties);
            }
            else
            {
                Analytics.TrackEvent("API Call", properties);
            }
        }

        /// <summary>
        /// Malformed JSON throws here. Inside a wrapper, that exception is not an
        /// HttpRequestException, so it becomes an empty response without a retry.
        /// </summary>
        public async static Task<T> ReadContentAsAsync<T>(this HttpContent content)
        {
            string rez = await content.ReadAsStringAsync();


            return JsonConvert.DeserializeObject<T>(rez);
        }

        public static StringContent GetJsonStringContent(object request)
        {
            return new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json");
        }

        /// <summary>
        /// Reuses the cached token until Expiry is before local DateTime.Now. With Expiry 10:00, a
        /// call at 10:01 fetches a new token, but a call at exactly 10:00 keeps the old one.
        /// </summary>
        public async static Task<JWTToken> GetJwtTokenAsync()
        {
            var sessionService = DependencyService.Get<ISessionService>();
            if (sessionService.Token == null || sessionService.Token.Expiry < DateTime.Now)
            {
                var response = await DependencyService.Get<ITokenService>().GetJWTTokensync(new GetJWTTokenRequest()
                {
                    LocalTime = DateTime.Now
                });

                // If the token request fails, the cached value stays as it was, so an expired
                // token or null is returned.
                if (response.Header.IsSuccess)
                {
                    sessionService.Token = new JWTToken() { Expiry = response.Expiry, Token = response.Token };
                }
            }

            // A null token makes the callers' jwtToken.Token throw before sending; the wrappers
            // then log it and return an empty response without retrying.
            return sessionService.Token;
        }
    }
}
