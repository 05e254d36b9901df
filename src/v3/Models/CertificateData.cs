/*
 * Number, optional date and issuing body as text; used for both birth and death certificates in v3
 * person data.
 */
using System;

namespace UniversalGovDbService.Client.v3.Models
{
    public class CertificateData
    {
        public string Number { get; set; }

        public DateTime? BeginDate { get; set; }

        public string IssueOrganization { get; set; }
    }
}
