/*
 * A parent in the v2 birth certificate: structured name, with nationality and citizenship as coded
 * dictionary entries.
 */
using System;
using UniversalGovDbService.Client.Models.Data;

namespace UniversalGovDbService.Client.v2.Models.BirthCertificate
{
    [Serializable]
    public class ParentData
    {
        public FullName FullName { get; set; }

        public DictionaryValue Nationality { get; set; }

        public DictionaryValue Citizenship { get; set; }
    }
}
