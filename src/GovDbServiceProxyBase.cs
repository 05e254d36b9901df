/*
 * Base for proxy types that keep a non-null options object implementing IGovDBServiceProxyOptions;
 * a null argument throws ArgumentNullException.
 */
using System;
using UniversalGovDbService.Client.Interfaces;

namespace UniversalGovDbService.Client
{
    public abstract class GovDbServiceProxyBase<TOptions> where TOptions : class, IGovDBServiceProxyOptions
    {
        protected readonly TOptions Options;

        protected GovDbServiceProxyBase(TOptions options)
        {
            Options = options ?? throw new ArgumentNullException(nameof(options));
        }
    }
}
