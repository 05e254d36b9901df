/*
 * Holds the v3 birth certificate and the lighter person shape it uses for the child, mother and
 * father.
 */
using System;
using UniversalGovDbService.Client.Models.Data;

namespace UniversalGovDbService.Client.v3.Models
{
    public class BirthCertificateData
    {
        public DictionaryValue Zags { get; set; }

        public string ActNumber { get; set; }

        /// <summary>
        /// Non-nullable, unlike the participants' BirthDate, so it reads DateTime.MinValue when
        /// absent.
        /// </summary>
        public DateTime RegDate { get; set; }

        public PersonInfo Child { get; set; }

        public PersonInfo Mother { get; set; }

        public PersonInfo Father { get; set; }

        /// <summary>
        /// Nullable, so an unknown value stays null.
        /// </summary>
        public bool? IsMotherAlone { get; set; }

        public string IisConCode { get; set; }
    }

    /// <summary>
    /// Lighter than PersonData: no status records or documents, and BirthDate may be null.
    /// </summary>
    public class PersonInfo
    {
        public string IIN { get; set; }

        public FullName FullName { get; set; }

        public DateTime? BirthDate { get; set; }

        public DictionaryValue Nationality { get; set; }

        public DictionaryValue Citizenship { get; set; }

        public PersonAddressInfo BirthAddress { get; set; }
    }
}
