/*
 * Core identity shared by v2 person data and the birth certificate child: IIN, structured name and
 * birth date.
 */
using System;
using UniversalGovDbService.Client.Models.Data;

namespace UniversalGovDbService.Client.v2.Models
{
    [Serializable]
    public class ProfileData
    {
        public string IIN { get; set; }

        public FullName FullName { get; set; }

        public DateTime BirthDate { get; set; }
    }
}
