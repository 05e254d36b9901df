/*
 * v3 coded value: like the v2 form plus an optional ChangeDate, and a separate type from the v2
 * DictionaryValue.
 */
using System;

namespace UniversalGovDbService.Client.v3.Models
{
    [Serializable]
    public class DictionaryValue
    {
        public string Code { get; set; }

        public string NameRu { get; set; }

        public string NameKk { get; set; }

        public DateTime? ChangeDate { get; set; }
    }
}
