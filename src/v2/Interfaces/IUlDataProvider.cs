/*
 * Synchronous contract returning legal person data for a given bin.
 */
using UniversalGovDbService.Client.v2.Models.JurPersonInfo;

namespace UniversalGovDbService.Client.v2.Interfaces
{
    public interface IUlDataProvider
    {
        JurPersonData GetJurPersonData(string bin);
    }
}
