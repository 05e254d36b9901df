/*
 * Implements IProfile with exactly its five fields; BirthDate is not nullable, so unset means
 * DateTime.MinValue.
 */
using System;
using UniversalGovDbService.Client.v1.Interfaces;

namespace UniversalGovDbService.Client.v1.Models
{
    public class ShortProfile : IProfile
    {
        public string IIN { get; set; }

        public string LastName { get; set; }

        public string FirstName { get; set; }

        public string MiddleName { get; set; }

        public DateTime BirthDate { get; set; }
    }
}
