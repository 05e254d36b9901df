/*
 * Synchronous contract returning birth certificate data for a parent and child iin.
 */
using UniversalGovDbService.Client.v2.Models.BirthCertificate;

namespace UniversalGovDbService.Client.v2.Interfaces
{
    public interface IZagsDataProvider
    {
        BirthCertificateData GetZagsBirthInfo(string parentIin, string childIin);
    }
}
