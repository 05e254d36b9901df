/*
 * Smallest v3 address, used as a birth place and as the base of AddressInfo; ForeignInfo carries
 * text district and region.
 */
namespace UniversalGovDbService.Client.v3.Models
{
    public class ShortAddressInfo
    {
        public DictionaryValue Country { get; set; }

        public DictionaryValue District { get; set; }

        public DictionaryValue Region { get; set; }

        public ForeignInfo ForeignInfo { get; set; }

        public string City { get; set; }
    }
}
