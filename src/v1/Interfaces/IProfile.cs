using System;
using UniversalGovDbService.Client.Enums;

namespace UniversalGovDbService.Client.v1.Interfaces
{
    /// <summary>
    /// Fields shared by the short and full v1 profiles.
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
