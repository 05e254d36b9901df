/*
 * v3 identity document with coded type, issuer and status, optional end and invalidity dates, and
 * the holder's structured name.
 */
using System;
using UniversalGovDbService.Client.Models.Data;

namespace UniversalGovDbService.Client.v3.Models
{
    [Serializable]
    public class DocumentData
    {
        public DictionaryValue Type { get; set; }

        public string Number { get; set; }

        public string Series { get; set; }

        /// <summary>
        /// The only non-nullable date here, so it reads DateTime.MinValue when unset.
        /// </summary>
        public DateTime BeginDate { get; set; }

        public DateTime? EndDate { get; set; }

        public DictionaryValue IssueOrganization { get; set; }

        public DictionaryValue Status { get; set; }

        public DateTime? InvalidityDate { get; set; }

        public FullName FullName { get; set; }
    }
}
