/*
 * Full v1 profile: the IProfile fields plus gender and a flat, text-only address.
 */
using System;
using UniversalGovDbService.Client.Enums;
using UniversalGovDbService.Client.v1.Interfaces;

namespace UniversalGovDbService.Client.v1.Models
{
    public class FullProfile : IProfile
    {
        public string IIN { get; set; }

        public string LastName { get; set; }

        public string FirstName { get; set; }

        public string MiddleName { get; set; }

        /// <summary>
        /// Not nullable, so an unset birth date reads as DateTime.MinValue.
        /// </summary>
        public DateTime BirthDate { get; set; }

        /// <summary>
        /// Starts as Gender.None and keeps that value unless assigned.
        /// </summary>
        public Gender Gender { get; set; } = Gender.None;

        public string Region { get; set; }

        public string City { get; set; }

        public string District { get; set; }

        public string Street { get; set; }

        public string Building { get; set; }

        public string Flat { get; set; }
    }
}
