/*
 * Parses the business form of a 12-digit identification number, filling Year, Month, Type and
 * SubType from fixed digit positions while the base constructor runs. Positions 0–3 hold a yyMM
 * date, 4 the entity type and 5 the subtype. Positions 6–10 hold the serial number, and position
 * 11 holds the check digit, which the base class verifies. The first failing token produces a
 * message that the base constructor throws as ArgumentException.
 */
using System;
using UniversalGovDbService.Client.Models;

namespace UniversalGovDbService.Client.Helpers
{
    public sealed class BusinessIdentificationNumber : IdentificationNumber
    {
        public int Year { get; private set; }

        public int Month { get; private set; }

        public LegalEntityType Type { get; private set; }

        public LegalEntitySubType SubType { get; private set; }

        public BusinessIdentificationNumber(string value) : base(value)
        {
        }

        /// <summary>
        /// Called from the base constructor after the 12-ASCII-digit check, so these Substring and
        /// int.Parse calls cannot fail; this class's own constructor body has not run yet.
        /// </summary>
        protected override bool CutomDataInitialization(string source, out string errorMessage)
        {
            errorMessage = null;

            if (!ExtractDateValues(source.Substring(0, 4)))
            {
                errorMessage = "date token is invalid";
                return false;
            }

            if (!ExtractType(int.Parse(source.Substring(4, 1))))
            {
                errorMessage = "entityType token is invalid";
                return false;
            }

            if (!ExtractSubType(int.Parse(source.Substring(5, 1))))
            {
                errorMessage = "entitySubType token is invalid";
                return false;
            }

            return true;
        }

        protected override int ExtractSerialNumber(string source)
        {
            // Five digits, e.g. "00123" gives 123.
            return int.Parse(source.Substring(6, 5));
        }

        private bool ExtractDateValues(string source)
        {
            // There is no day part. "0512" gives Month 12, while "0513" or "0500" fails. The
            // provider is null, so the current culture's calendar sets the century of the
            // two-digit year.
            if (!DateTime.TryParseExact(source, "yyMM", null, System.Globalization.DateTimeStyles.None, out var dateResult))
            {
                return false;
            }

            this.Month = dateResult.Month;
            this.Year = dateResult.Year;

            return true;
        }

        private bool ExtractType(int source)
        {
            var castedValue = (LegalEntityType)source;
            // Enum.GetName returns null for a value the enum does not define, so any digit without
            // a named member is rejected; the same holds for SubType.
            var enumName = Enum.GetName(typeof(LegalEntityType), castedValue);
            if (string.IsNullOrEmpty(enumName))
            {
                return false;
            }

            this.Type = castedValue;

            return true;
        }

        private bool ExtractSubType(int source)
        {
            var castedValue = (LegalEntitySubType)source;
            var enumName = Enum.GetName(typeof(LegalEntitySubType), castedValue);
            if (string.IsNullOrEmpty(enumName))
            {
                return false;
            }

            this.SubType = castedValue;

            return true;
        }
    }
}
