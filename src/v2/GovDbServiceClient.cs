using UniversalGovDbService.Client.Settings;
using UniversalGovDbService.Client.v2.Interfaces;
using UniversalGovDbService.Client.v2.Models.BirthCertificate;
using UniversalGovDbService.Client.v2.Models.JurPersonInfo;
using UniversalGovDbService.Client.v2.Models.PersonInfo;

namespace UniversalGovDbService.Client.v2
{
    /// <summary>
    /// Version 2 gateway client for person, company and birth records; the calls block, and a
    /// failed lookup throws ResultFailureException of ExceptionInfo.
    /// </summary>
    public class GovDbServiceClient : GovDbServiceClientBase, IFlPersonDataProvider, IUlDataProvider, IZagsDataProvider
    {
        public GovDbServiceClient(GovDBServiceOptions options) : base(options)
        {
        }

        protected override string GetUpdateTokenUri() => "token";

        public PersonData GetPersonData(string iin) => GetDataSync<PersonData>($"v2/fl/{iin}").Value;

        public JurPersonData GetJurPersonData(string bin) => GetDataSync<JurPersonData>($"v2/ul/{bin}").Value;

        public BirthCertificateData GetZagsBirthInfo(string parentIin, string childIin) => GetDataSync<BirthCertificateData>($"v2/zags/birth/{parentIin}/{childIin}").Value;
    }
}
