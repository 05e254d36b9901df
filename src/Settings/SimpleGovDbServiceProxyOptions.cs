/*
 * Minimal proxy options holding only a base URI, suitable for GovDbServiceProxyBase.
 */
using UniversalGovDbService.Client.Interfaces;

namespace UniversalGovDbService.Client.Settings
{
    public class SimpleGovDbServiceProxyOptions : IGovDBServiceProxyOptions
    {
        public string BaseUri { get; set; }
    }
}
