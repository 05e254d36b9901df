/*
 * Asynchronous contract returning a task with person data for an iin.
 */
using System.Threading.Tasks;
using UniversalGovDbService.Client.v3.Models;

namespace UniversalGovDbService.Client.v3.Interfaces
{
    public interface IFlPersonDataProvider
    {
        Task<PersonData> GetPersonData(string iin);
    }
}
