/*
 * Shape shared by MissingStatus and DisappearStatus in v3 person data: flag, period, number and
 * GpTerritorial as a coded value.
 */
using System;

namespace UniversalGovDbService.Client.v3.Models
{
    public class MissingStatusInfo
    {
        public bool IsActual { get; set; }

        public DateTime BeginDate { get; set; }

        public DateTime? EndDate { get; set; }

        public string Number { get; set; }

        public DictionaryValue GpTerritorial { get; set; }
    }
}
