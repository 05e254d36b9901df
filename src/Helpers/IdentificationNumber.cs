/*
 * Validates a 12-digit identification number and exposes its serial number and check digit,
 * leaving layout-specific parsing to subclasses. The constructor runs a fixed sequence: format
 * check, CutomDataInitialization, ExtractSerialNumber, then the checksum. Any failure throws
 * ArgumentException, so a constructed instance has passed every step. Create picks the concrete
 * type from the fifth digit.
 */
using System;
using System.Linq;

namespace UniversalGovDbService.Client.Helpers
{
    public abstract class IdentificationNumber
    {
        /// <summary>
        /// Both abstract members run inside the base constructor, before any subclass constructor
        /// body, so they can rely only on the source string.
        /// </summary>
        protected abstract bool CutomDataInitialization(string source, out string errorMessage);
        protected abstract int ExtractSerialNumber(string source);

        public string StringValue { get; }

        public int SerialNumber { get; }

        public int CheckDigit { get; }

        protected IdentificationNumber(string value)
        {
            if (!PrimaryCheck(value))
            {
                throw new ArgumentException("value must consist of 12 digits only", nameof(value));
            }

            if (!CutomDataInitialization(value, out var customMessage))
            {
                throw new ArgumentException(customMessage, nameof(value));
            }

            SerialNumber = ExtractSerialNumber(value);

            var valueCheckDigit = ExtractCheckDigit(value);
            if (!valueCheckDigit.HasValue)
                throw new ArgumentException("check digit is invalid", nameof(value));

            CheckDigit = valueCheckDigit.GetValueOrDefault();

            StringValue = value;
        }

        public override string ToString()
        {
            return StringValue;
        }

        protected static bool PrimaryCheck(string source)
        {
            // Appending an empty string turns null into "", so null fails the check instead of
            // throwing. Only ASCII '0'–'9' pass, which rejects other Unicode digits.
            var value = source + string.Empty;
            return !(string.IsNullOrEmpty(value) || string.IsNullOrWhiteSpace(value)) &&
                   value.Length == 12 &&
                   value.All(c => c >= '0' && c <= '9');
        }

        protected static int? ExtractCheckDigit(string source)
        {
            var digits = source.Select(c => (int) char.GetNumericValue(c));

            var firstPartOfValue = digits.Take(11);
            // Weights 1–11 are applied to the first eleven digits, mod 11. For 12345678901 the sum
            // is 296, remainder 10. The second weight set then gives 377, remainder 3, so the full
            // number must be 123456789013.
            var checkSum = firstPartOfValue.Select((i, index) => i * (index + 1)).Sum() % 11;
            if (checkSum == 10)
            {
                int[] factorTemplate = { 3, 4, 5, 6, 7, 8, 9, 10, 11, 1, 2 };
                checkSum = firstPartOfValue.Select((i, index) => i * factorTemplate[index]).Sum() % 11;
            }

            // A remainder of 10 on both passes has no valid digit, so such a number is always
            // rejected.
            if (checkSum == 10)
            {
                return null;
            }

            var lastValueElement = digits.Skip(11).First();

            if (lastValueElement != checkSum)
                return null;

            return lastValueElement;
        }

        public static IdentificationNumber Create(string value)
        {
            if (!PrimaryCheck(value))
            {
                throw new ArgumentException("value must consist of 12 digits only", nameof(value));
            }

            // A fifth digit (index 4) of 0–3 selects the individual form, and 4–9 selects
            // BusinessIdentificationNumber.
            if (int.Parse(value.Substring(4, 1)) < 4)
            {
                return new IndividualIdentificationNumber(value);
            }

            return new BusinessIdentificationNumber(value);
        }
    }
}
