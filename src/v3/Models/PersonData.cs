/*
 * v3 person record holding identity, coded attributes, status sub-records, certificates, birth
 * place, registration address, and lists of documents and addresses.
 */
using System;
using UniversalGovDbService.Client.Models.Data;

namespace UniversalGovDbService.Client.v3.Models
{
    public class PersonData
    {
        public string IIN { get; set; }

        public FullName FullName { get; set; }

        /// <summary>
        /// BirthDate is not nullable; DeathDate is nullable and stays null when absent.
        /// </summary>
        public DateTime BirthDate { get; set; }

        public DateTime? DeathDate { get; set; }

        public DictionaryValue Gender { get; set; }

        public DictionaryValue Nationality { get; set; }

        public DictionaryValue Citizenship { get; set; }

        public DictionaryValue PersonStatus { get; set; }

        public PersonImprisoneData ImprisoneStatus { get; set; }

        public CertificateData BirthCertificate { get; set; }

        public CertificateData DeathCertificate { get; set; }

        /// <summary>
        /// Birth place uses the short address form, while RegAddress uses RegAddressInfo, the
        /// longest form.
        /// </summary>
        public ShortAddressInfo BirthPlace { get; set; }

        public RegAddressInfo RegAddress { get; set; }

        public CapablePersonInfo CapableStatus { get; set; }

        /// <summary>
        /// Missing and disappear statuses share the MissingStatusInfo shape.
        /// </summary>
        public MissingStatusInfo MissingStatus { get; set; }

        public MissingStatusInfo DisappearStatus { get; set; }

        public PersonExcludeInfo ExcludeStatus { get; set; }

        public PersonRepatriationInfo RepatriationStatus { get; set; }

        public DocumentData[] Documents { get; set; }

        public AddressInfo[] Addresses { get; set; }

        /// <summary>
        /// Non-nullable flag, false when absent.
        /// </summary>
        public bool Removed { get; set; }
    }
}
