/*
 * Contract for looking up a person's profile by iin.
 */
using UniversalGovDbService.Client.v1.Models;

namespace UniversalGovDbService.Client.v1.Interfaces
{
    public interface IFLClient
    {
        IProfile GetPersonInfo(string iin);
    }
}
