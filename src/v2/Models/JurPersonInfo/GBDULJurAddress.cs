/*
 * Legal address of an entity in v2 data, held entirely as strings; most parts come as a base field
 * paired with a Kz field.
 */
using System;

namespace UniversalGovDbService.Client.v2.Models.JurPersonInfo
{
    [Serializable]
    public class GBDULJurAddress
    {
        public string KAR { get; set; }

        public string Country { get; set; }

        public string CountryKz { get; set; }

        public string Region { get; set; }

        public string RegionKz { get; set; }

        public string City { get; set; }

        public string CityKz { get; set; }

        public string District { get; set; }

        public string DistrictKz { get; set; }

        public string Street { get; set; }

        public string StreetKz { get; set; }

        /// <summary>
        /// House, Building, Appartment and KAR have no Kz counterpart.
        /// </summary>
        public string House { get; set; }

        public string Building { get; set; }

        public string Appartment { get; set; }
    }
}
