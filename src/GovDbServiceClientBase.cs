/*
 * Base for HTTP clients that read JSON over GET with a bearer token obtained through an OAuth 2.0
 * password grant. All instances, of any subclass, share one HttpClient and one static token.
 * GetDataSync and GetDataAsync resolve a path against Options.BaseUri and send the request with
 * the current token. On a 401 they refresh the token through UpdateTokenSync or UpdateToken and
 * send the request once more. Within these methods the token is fetched only after a 401, so the
 * first call goes out with a null token. Subclasses supply the token endpoint path through
 * GetUpdateTokenUri.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using CSharpFunctionalExtensions;
using Newtonsoft.Json;
using Polly;
using UniversalGovDbService.Client.Interfaces;
using UniversalGovDbService.Client.Models;
using UniversalGovDbService.Client.Settings;

namespace UniversalGovDbService.Client
{
    public abstract class GovDbServiceClientBase
    {
        /// <summary>
        /// Static, so one token is shared by every instance of every subclass; it starts null and
        /// changes only after a successful token response.
        /// </summary>
        private static string Token;

        protected readonly GovDBServiceOptions Options;

        /// <summary>
        /// Backing field for Client; it stays null until the first read.
        /// </summary>
        private static HttpClient SharedClient;

        /// <summary>
        /// The first read builds the handler and HttpClient; later reads share them and their
        /// connection pool.
        /// </summary>
        private static HttpClient Client
        {
            get
            {
                if (SharedClient != null)
                {
                    return SharedClient;
                }

                // The handler is shared, so PreAuthenticate and the 2000-connection limit apply to
                // requests from every instance.
                var httpClientHandler = new HttpClientHandler { MaxConnectionsPerServer = 2000, PreAuthenticate = true };
                var httpClient = new HttpClient(httpClientHandler);

                // The check is made against a client that was just created, so the header is added
                // once, when the shared client is built.
                if (!httpClient.DefaultRequestHeaders.Contains("Accept"))
                {
                    httpClient.DefaultRequestHeaders.Add("Accept", "application/json, text/plain, */*");
                }

                SharedClient = httpClient;
                return httpClient;
            }
        }

        protected GovDbServiceClientBase(GovDBServiceOptions options)
        {
            Options = options;
        }

        protected async Task UpdateToken()
        {
            var url = new Uri(new Uri(Options.BaseUri), GetUpdateTokenUri());

            // Form-encoded password grant using the OAuth 2.0 token request field names;
            // credentials are read from Options on every refresh.
            var tokenRequest = new Dictionary<string, string> { { "grant_type", "password" }, { "username", Options.UserName }, { "password", Options.Password } };

            var response = await Client.PostAsync(url, new FormUrlEncodedContent(tokenRequest));

            // A non-success reply leaves the token unchanged and raises nothing, so the retried
            // request goes out with the old token and its status becomes the caller's result.
            if (response.IsSuccessStatusCode)
            {
                var content = await response.Content.ReadAsStringAsync();
                Token = JsonConvert.DeserializeObject<Models.Auth.TokenResponse>(content).access_token;
            }
        }

        protected void UpdateTokenSync()
        {
            var url = new Uri(new Uri(Options.BaseUri), GetUpdateTokenUri());

            var tokenRequest = new Dictionary<string, string> { { "grant_type", "password" }, { "username", Options.UserName }, { "password", Options.Password } };

            // Blocking form of UpdateToken, used by the synchronous retry policy.
            var response = Client.PostAsync(url, new FormUrlEncodedContent(tokenRequest)).Result;

            if (response.IsSuccessStatusCode)
            {
                var content = response.Content.ReadAsStringAsync().Result;
                Token = JsonConvert.DeserializeObject<Models.Auth.TokenResponse>(content).access_token;
            }
        }

        protected abstract string GetUpdateTokenUri();

        protected virtual Result<TOut, ExceptionInfo> GetDataSync<TOut>(string uri) where TOut : class
        {
            var url = new Uri(new Uri(Options.BaseUri), uri);

            // One retry, only for 401: the handler refreshes the token and the lambda runs again.
            // Any other status, or a second 401, passes straight through.
            var retryPolicy = Policy.HandleResult<HttpResponseMessage>(r => r.StatusCode == HttpStatusCode.Unauthorized).Retry(1, (msg, retryCount) => { UpdateTokenSync(); });

            var response = retryPolicy.Execute(() =>
            {
                // A new message is built on each attempt because HttpClient will not send the same
                // message twice, and Token is read here so the retry carries the refreshed value.
                var requestMessage = new HttpRequestMessage(HttpMethod.Get, url);

                requestMessage.Headers.Authorization = new AuthenticationHeaderValue("Bearer", Token);

                return Client.SendAsync(requestMessage).Result;
            });

            // 204 counts as failure despite being a success code. For example, 200 with a body
            // yields the deserialized TOut, 204 yields ErrorCode "NoContent", and a repeated 401
            // yields "Unauthorized".
            if (response.IsSuccessStatusCode && response.StatusCode != HttpStatusCode.NoContent)
            {
                return JsonConvert.DeserializeObject<TOut>(response.Content.ReadAsStringAsync().Result);
            }

            return new ExceptionInfo(response.StatusCode.ToString());
        }

        protected virtual async Task<Result<TOut, ExceptionInfo>> GetDataAsync<TOut>(string uri) where TOut : class
        {
            var url = new Uri(new Uri(Options.BaseUri), uri);

            // Same rule as GetDataSync, with the async refresh awaited before the second attempt.
            var retryPolicy = Policy
                .HandleResult<HttpResponseMessage>(r => r.StatusCode == HttpStatusCode.Unauthorized)
                .RetryAsync(1, async (msg, retryCount) => { await UpdateToken(); });

            var response = await retryPolicy.ExecuteAsync(() =>
                                  {
                                      var requestMessage = new HttpRequestMessage(HttpMethod.Get, url);

                                      requestMessage.Headers.Authorization = new AuthenticationHeaderValue("Bearer", Token);

                                      return Client.SendAsync(requestMessage);
                                  }
                                 )
                                 .ConfigureAwait(false);

            if (response.IsSuccessStatusCode && response.StatusCode != HttpStatusCode.NoContent)
            {
                return JsonConvert.DeserializeObject<TOut>(await response.Content.ReadAsStringAsync());
            }

            return new ExceptionInfo(response.StatusCode.ToString());
        }
    }
}
