/*
 * Exclusion record: coded reason and participant, with separate optional dates for the reason and
 * the exclusion.
 */
using System;

namespace UniversalGovDbService.Client.v3.Models
{
    public class PersonExcludeInfo
    {
        public DictionaryValue Reason { get; set; }

        public DateTime? ExcludeReasonDate { get; set; }

        public DateTime? ExcludeDate { get; set; }

        public DictionaryValue Participant { get; set; }
    }
}
