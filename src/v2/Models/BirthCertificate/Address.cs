/*
 * Birth place in the v2 birth certificate: country as a coded dictionary entry, the rest as plain
 * text.
 */
using System;

namespace UniversalGovDbService.Client.v2.Models.BirthCertificate
{
    [Serializable]
    public class Address
    {
        public DictionaryValue Country { get; set; }

        public string Region { get; set; }

        public string City { get; set; }

        public string District { get; set; }
    }
}
