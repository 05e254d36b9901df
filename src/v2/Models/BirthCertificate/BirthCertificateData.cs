/*
 * Serializable v2 birth certificate: child profile, both parents, birth place, and the record's
 * number, receive date and registration place.
 */
using System;

namespace UniversalGovDbService.Client.v2.Models.BirthCertificate
{
    [Serializable]
    public class BirthCertificateData
    {
        public ProfileData Child { get; set; }

        public ParentData Father { get; set; }

        public ParentData Mother { get; set; }

        public Address BirthAddress { get; set; }

        public string AktRecordNumber { get; set; }

        public DateTime AktRecordReceiveDate { get; set; }

        public string AktRecordRegisterPlace { get; set; }
    }
}
