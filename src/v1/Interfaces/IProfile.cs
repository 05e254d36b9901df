using System;
using UniversalGovDbService.Client.Enums;

namespace UniversalGovDbService.Client.v1.Interfaces
{
    /// <summary>
    /// Fields shared by the short and full v1 profiles.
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
