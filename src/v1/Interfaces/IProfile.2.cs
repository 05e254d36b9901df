using System;

namespace UniversalGovDbService.Client.v1.Interfaces
{
    /// <summary>
    /// Basic personal record; every property is settable by callers.
    /// </summary>
    public interface IProfile
    {
        string IIN { get; set; }
        string LastName { get; set; }
        string FirstName { get; set; }
        string MiddleName { get; set; }
        DateTime BirthDate { get; set; }
    }
}
