using UniversalGovDbService.Client.Settings;
using UniversalGovDbService.Client.v1.Interfaces;
using UniversalGovDbService.Client.v1.Models;

namespace UniversalGovDbService.Client.v1
{
    /// <summary>
    /// Version 1 gateway client; a failed lookup throws ResultFailureException of ExceptionInfo.
    /// </summary>
    public class FLClient : GovDbServiceClientBase, IFLClient
    {
        public FLClient(GovDBServiceOptions options) : base(options)
        {
        }

        protected override string GetUpdateTokenUri() => "token";

        public IProfile GetPersonInfo(string iin) => GetDataSync<FullProfile>($"v1/fl/{iin}").Value;
    }
}
