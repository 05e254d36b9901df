/*
 * Registration address: the full address plus coded Status and Invalidity.
 */
namespace UniversalGovDbService.Client.v3.Models
{
    public class RegAddressInfo : AddressInfo
    {
        public DictionaryValue Status { get; set; }

        public DictionaryValue Invalidity { get; set; }
    }
}
