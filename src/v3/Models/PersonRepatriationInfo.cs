/*
 * Repatriation record with coded status, organization and reason, an optional period and a number;
 * held as RepatriationStatus in v3 person data.
 */
using System;

namespace UniversalGovDbService.Client.v3.Models
{
    public class PersonRepatriationInfo
    {
        public DictionaryValue Status { get; set; }

        public DateTime? BeginDate { get; set; }

        public DateTime? EndDate { get; set; }

        public string Number { get; set; }

        public DictionaryValue RepatriationOrg { get; set; }

        public DictionaryValue RepatriationReason { get; set; }
    }
}
