/*
 * v2 person record combining profile, address, documents and a residency flag.
 */
using System;

namespace UniversalGovDbService.Client.v2.Models.PersonInfo
{
    [Serializable]
    public class PersonData
    {
        public ProfileData Profile { get; set; }

        public AddressData Address { get; set; }

        public DocumentData[] Documents { get; set; }

        /// <summary>
        /// Nullable, so unknown residency stays null instead of reading as false.
        /// </summary>
        public bool? IsResident { get; set; }
    }
}
