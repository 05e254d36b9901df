/*
 * Capacity record with coded status and court, a number, a begin date that always holds a value,
 * and a nullable end date.
 */
using System;

namespace UniversalGovDbService.Client.v3.Models
{
    public class CapablePersonInfo
    {
        public DictionaryValue Status { get; set; }

        public DateTime BeginDate { get; set; }

        public DateTime? EndDate { get; set; }

        public string Number { get; set; }

        public DictionaryValue Court { get; set; }
    }
}
