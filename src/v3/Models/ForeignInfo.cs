/*
 * Free-text district and region, reached through the ForeignInfo property of ShortAddressInfo.
 */
namespace UniversalGovDbService.Client.v3.Models
{
    public class ForeignInfo
    {
        public string District { get; set; }

        public string Region { get; set; }
    }
}
