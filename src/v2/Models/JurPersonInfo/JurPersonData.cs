/*
 * Serializable v2 registration record for a legal entity keyed by BIN, covering status,
 * liquidation, identifiers, names, legal form, flags, head, address, capital and founders.
 */
using System;

namespace UniversalGovDbService.Client.v2.Models.JurPersonInfo
{
    [Serializable]
    public class JurPersonData
    {
        public string BIN { get; set; }

        public string RegStatus { get; set; }

        /// <summary>
        /// A plain int, so it reads 0 when absent, unlike the nullable code fields below.
        /// </summary>
        public int RegStatusCode { get; set; }

        /// <summary>
        /// Dates here are nullable, so a missing date stays null rather than reading
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? RegStatusDate { get; set; }

        public string LiqBase { get; set; }

        public string LiqBaseCode { get; set; }

        public DateTime? LiqDate { get; set; }

        public string RNN { get; set; }

        public string OKPO { get; set; }

        public DateTime? RegDate { get; set; }

        public string CertNumber { get; set; }

        public string CertSeries { get; set; }

        public GBDULName FullName { get; set; }

        public GBDULName ShortName { get; set; }

        public string OrgForm { get; set; }

        /// <summary>
        /// Paired with the text OrgForm; FormOfLaw and PrivateEnterpriseType also keep both text
        /// and code.
        /// </summary>
        public int? OrgFormCode { get; set; }

        public string FormOfLaw { get; set; }

        public int? FormOfLawCode { get; set; }

        public string Ownership { get; set; }

        /// <summary>
        /// These flags are non-nullable bools, so an absent flag reads as false.
        /// </summary>
        public bool CommerceOrg { get; set; }

        public bool EnterpriseSubj { get; set; }

        public string PrivateEnterpriseType { get; set; }

        public int? PrivateEnterpriseTypeCode { get; set; }

        public bool ChildOrg { get; set; }

        public bool InternationalOrg { get; set; }

        public bool ForeignInvest { get; set; }

        public GBDULFizItem HeadInfo { get; set; }

        public string ActivityKinds { get; set; }

        public GBDULJurAddress JurAddress { get; set; }

        public double? CapitalSize { get; set; }

        /// <summary>
        /// Array of GBDULFizItem; null when never assigned.
        /// </summary>
        public GBDULFizItem[] FoundersFL { get; set; }
    }
}
