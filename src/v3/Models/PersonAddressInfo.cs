/*
 * Birth address in the v3 birth certificate: coded country, district and region alongside text
 * district and region, city and ArCode.
 */
namespace UniversalGovDbService.Client.v3.Models
{
    public class PersonAddressInfo
    {
        public DictionaryValue Country { get; set; }

        public DictionaryValue District { get; set; }

        public DictionaryValue Region { get; set; }

        public string City { get; set; }

        public string DistrictText { get; set; }

        public string RegionText { get; set; }

        public string ArCode { get; set; }
    }
}
