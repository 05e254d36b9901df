/*
 * Builds an identification number whose birth date and gender are parsed from its digits, on top
 * of the IdentificationNumber base class. Initialization reads the first six characters as a
 * yyMMdd date, then the seventh digit: its parity sets the gender and its pair sets the century.
 * The serial number is taken from the four characters after that digit. The date must be parsed
 * before the century step, because that step rewrites the parsed year.
 */
using System;
using System.Globalization;
using System.Linq;
using UniversalGovDbService.Client.Enums;

namespace UniversalGovDbService.Client.Helpers
{
    public sealed class IndividualIdentificationNumber : IdentificationNumber
    {
        public DateTime BirthDate { get; private set;}

        public Gender Gender { get; private set; }

        public IndividualIdentificationNumber(string value) : base(value) { }

        /// <summary>
        /// Any exception during construction gives false and a null result instead of propagating.
        /// </summary>
        public static bool TryCreate(string value, out IndividualIdentificationNumber iin)
        {
            try
            {
                iin = new IndividualIdentificationNumber(value);
                return true;
            }
            catch (Exception)
            {
                iin = null;
                return false;
            }
        }

        protected override bool CutomDataInitialization(string source, out string errorMessage)
        {
            errorMessage = null;

            if(!ExtractDateValues(source.Substring(0,6)))
            {
                errorMessage = "date token is invalid";
                return false;
            }

            ExtractCenturyAndGender(int.Parse(source.Substring(6,1)));

            return true;
        }

        protected override int ExtractSerialNumber(string source) => int.Parse(source.Substring(7,4));

        private bool ExtractDateValues(string source)
        {
            if(!DateTime.TryParseExact(source, "yyMMdd",null, DateTimeStyles.None, out DateTime date))
                return false;

            BirthDate = date;

            return true;
        }

        private void ExtractCenturyAndGender(int source)
        {
            bool isEven = source % 2 == 0;

            Gender = isEven ? Gender.Female : Gender.Male;

            // Digits form the pairs (1,2), (3,4), (5,6), (7,8) and (9,0), and the pair index plus
            // 18 is the century. For example, with a parsed year of 1985, digit 3 gives century 19
            // and adds 0 years, while digit 5 gives century 20 and adds 100 years, making 2085.
            int[] digitPairs = new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 0 };

            int pairIndex = 0;
            while (!digitPairs.Skip(pairIndex * 2).Take(2).Contains(source))
                ++pairIndex;

            int century = 18 + pairIndex;
            int yearOfCentury = BirthDate.Year % 100;
            BirthDate = BirthDate.AddYears(century * 100 + yearOfCentury - BirthDate.Year);
        }
    }
}
