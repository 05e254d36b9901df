/*
 * v3 address that extends the short form with type, street-level parts, a validity period and
 * ArCode.
 */
using System;

namespace UniversalGovDbService.Client.v3.Models
{
    public class AddressInfo : ShortAddressInfo
    {
        public DictionaryValue Type { get; set; }

        public string Street { get; set; }

        public string Building { get; set; }

        public string Corpus { get; set; }

        public string Flat { get; set; }

        /// <summary>
        /// Both dates are nullable, so a missing date stays null.
        /// </summary>
        public DateTime? BeginDate { get; set; }

        public DateTime? EndDate { get; set; }

        public string ArCode { get; set; }
    }
}
