/*
 * Coded reference value in v2 models: a code with two display names.
 */
using System;

namespace UniversalGovDbService.Client.v2.Models
{
    [Serializable]
    public class DictionaryValue
    {
        public string Code { get; set; }

        public string NameRu { get; set; }

        public string NameKk { get; set; }
    }
}
