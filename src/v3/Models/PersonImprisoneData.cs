/*
 * Coded status with an optional period, held as ImprisoneStatus in v3 person data.
 */
using System;

namespace UniversalGovDbService.Client.v3.Models
{
    public class PersonImprisoneData
    {
        public DictionaryValue Status { get; set; }

        public DateTime? BeginDate { get; set; }

        public DateTime? EndDate { get; set; }
    }
}
