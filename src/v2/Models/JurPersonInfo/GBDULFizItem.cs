/*
 * Person entry used for a legal entity's head and founders; every field, including the name, is a
 * plain string.
 */
using System;

namespace UniversalGovDbService.Client.v2.Models.JurPersonInfo
{
    [Serializable]
    public class GBDULFizItem
    {
        public string Country { get; set; }

        public string IIN { get; set; }

        public string RNN { get; set; }

        public string FullName { get; set; }
    }
}
