/*
 * Drives the PostData and GetData extensions on a plain WebClient against the fixture gateway. The
 * tests sign in with the password grant, posting either a form or raw bytes, and then send the
 * bearer token by hand on a GET.
 */
using System.Collections.Specialized;
using System.Net;
using System.Text;
using UniversalGovDbService.Client.Helpers;
using UniversalGovDbService.Client.Models.Auth;
using UniversalGovDbService.Client.v3.Models;
using Xunit;

#pragma warning disable SYSLIB0014 // WebClient is what the extensions extend.

namespace UniversalGovDbService.Client.Tests
{
    /// <summary>
    /// The JSON helpers over WebClient against the stand-in gateway.
    /// </summary>
    public class WebClientExtensionsTests : IClassFixture<Gateway>
    {
        private readonly Gateway gateway;

        public WebClientExtensionsTests(Gateway gateway)
        {
            this.gateway = gateway;
        }

        /// <summary>
        /// The gateway issues a token only for grant_type "password" with the user "demo" and
        /// password "demo" it was started with.
        /// </summary>
        private TokenResponse SignIn(WebClient webClient)
        {
            var form = new NameValueCollection { { "grant_type", "password" }, { "username", "demo" }, { "password", "demo" } };
            return webClient.PostData<TokenResponse>(gateway.BaseUri + "token", form);
        }

        [Fact]
        public void PostData_with_a_form_signs_in()
        {
            var token = SignIn(new WebClient());

            Assert.False(string.IsNullOrEmpty(token.access_token));
            Assert.Equal("bearer", token.token_type);
            // This is compared as the string "3600", although the gateway writes expires_in as the
            // number 3600.
            Assert.Equal("3600", token.expires_in);
        }

        [Fact]
        public void GetData_reads_a_record_with_the_bearer_token()
        {
            var webClient = new WebClient();
            // The sign-in uses this same WebClient before the Authorization header is set, so the
            // token request goes out without it.
            webClient.Headers[HttpRequestHeader.Authorization] = "Bearer " + SignIn(webClient).access_token;

            var person = webClient.GetData<PersonData>(gateway.BaseUri + "v3/fl/850312300121");

            Assert.Equal("Arman", person.FullName.FirstName);
        }

        [Fact]
        public void PostData_with_bytes_signs_in()
        {
            var webClient = new WebClient();
            // The gateway reads the token request as a form, so raw bytes need the form content
            // type declared here by hand.
            webClient.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";

            var token = webClient.PostData<TokenResponse>(gateway.BaseUri + "token", Encoding.UTF8.GetBytes("grant_type=password&username=demo&password=demo"));

            Assert.False(string.IsNullOrEmpty(token.access_token));
        }
    }
}
