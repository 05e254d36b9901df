/*
 * Flat v2 person address, every part plain text from region down to flat.
 */
using System;

namespace UniversalGovDbService.Client.v2.Models.PersonInfo
{
    [Serializable]
    public class AddressData
    {
        public string Region { get; set; }

        public string City { get; set; }

        public string District { get; set; }

        public string Street { get; set; }

        public string Building { get; set; }

        public string Flat { get; set; }
    }
}
