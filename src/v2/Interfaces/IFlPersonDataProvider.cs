/*
 * Synchronous contract returning person data for a given iin.
 */
using UniversalGovDbService.Client.v2.Models.PersonInfo;

namespace UniversalGovDbService.Client.v2.Interfaces
{
    public interface IFlPersonDataProvider
    {
        PersonData GetPersonData(string iin);
    }
}
