/*
 * Fetches person and birth records over the v3 routes with the base class's asynchronous GET, then
 * unwraps each awaited Result's Value, so callers get the record itself.
 */
using System.Threading.Tasks;
using UniversalGovDbService.Client.Settings;
using UniversalGovDbService.Client.v3.Interfaces;
using UniversalGovDbService.Client.v3.Models;

namespace UniversalGovDbService.Client.v3
{
    /// <summary>
    /// Version 3 gateway client for person and birth records; a failed lookup throws
    /// ResultFailureException of ExceptionInfo.
    /// </summary>
    public class GovDbServiceClient : GovDbServiceClientBase, IFlPersonDataProvider, IZagsDataProvider
    {
        public GovDbServiceClient(GovDBServiceOptions options) : base(options)
        {
        }

        /// <summary>
        /// Relative route for signing in; the base address comes from the options.
        /// </summary>
        protected override string GetUpdateTokenUri() => "token";

        /// <summary>
        /// The number goes into the path exactly as given, with no checks made here.
        /// </summary>
        public async Task<PersonData> GetPersonData(string iin) => (await GetDataAsync<PersonData>($"v3/fl/{iin}")).Value;

        public async Task<BirthCertificateData> GetZagsBirthInfo(string parentIin, string childIin) => (await GetDataAsync<BirthCertificateData>($"v3/zags/birth/{parentIin}/{childIin}")).Value;
    }
}
