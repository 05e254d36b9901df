/*
 * Subclasses the generic proxy base only to read back its protected Options. The test checks that
 * the constructor keeps the options it is given and throws ArgumentNullException for null.
 */
using System;
using UniversalGovDbService.Client.Settings;
using Xunit;

namespace UniversalGovDbService.Client.Tests
{
    /// <summary>
    /// A caller's proxy built on GovDbServiceProxyBase with the simple options.
    /// </summary>
    public class GovDbServiceProxyBaseTests
    {
        private sealed class Proxy : GovDbServiceProxyBase<SimpleGovDbServiceProxyOptions>
        {
            public Proxy(SimpleGovDbServiceProxyOptions options) : base(options)
            {
            }

            /// <summary>
            /// Exposes the protected Options value so the test can check it.
            /// </summary>
            public string BaseUri => Options.BaseUri;
        }

        [Fact]
        public void Proxy_keeps_its_options_and_refuses_null()
        {
            Assert.Equal("http://127.0.0.1/", new Proxy(new SimpleGovDbServiceProxyOptions { BaseUri = "http://127.0.0.1/" }).BaseUri);
            Assert.Throws<ArgumentNullException>(() => new Proxy(null));
        }
    }
}
