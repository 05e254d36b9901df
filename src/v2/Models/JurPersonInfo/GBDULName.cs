/*
 * Entity name in three forms, used for both the full and short names in JurPersonData.
 */
using System;

namespace UniversalGovDbService.Client.v2.Models.JurPersonInfo
{
    [Serializable]
    public class GBDULName
    {
        public string NameRu { get; set; }

        public string NameKz { get; set; }

        public string NameEn { get; set; }
    }
}
