/*
 * Asynchronous contract returning birth certificate data as a task for a parent and child iin.
 */
using System.Threading.Tasks;
using UniversalGovDbService.Client.v3.Models;

namespace UniversalGovDbService.Client.v3.Interfaces
{
    public interface IZagsDataProvider
    {
        Task<BirthCertificateData> GetZagsBirthInfo(string parentIin, string childIin);
    }
}
