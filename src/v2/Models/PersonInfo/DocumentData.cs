/*
 * Identity document in v2 person data: type and issuer each as a code with two names, plus number
 * and validity period.
 */
using System;

namespace UniversalGovDbService.Client.v2.Models.PersonInfo
{
    [Serializable]
    public class DocumentData
    {
        public string DocumentTypeCode { get; set; }

        public string DocumentTypeNameRu { get; set; }

        public string DocumentTypeNameKk { get; set; }

        public string DocumentNumber { get; set; }

        public string IssuerCode { get; set; }

        public string IssuerNameRu { get; set; }

        public string IssuerNameKk { get; set; }

        /// <summary>
        /// Non-nullable, so an absent begin or end date reads as DateTime.MinValue.
        /// </summary>
        public DateTime BeginDate { get; set; }

        public DateTime EndDate { get; set; }
    }
}
