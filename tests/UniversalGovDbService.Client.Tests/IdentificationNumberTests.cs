/*
 * Builds numbers both directly and through the Create factory. The tests check the fields decoded
 * from valid numbers and the exact message prefix for each rejected one, and also cover
 * FullName.ToString.
 */
using System;
using UniversalGovDbService.Client.Helpers;
using UniversalGovDbService.Client.Models;
using UniversalGovDbService.Client.Models.Data;
using Xunit;

namespace UniversalGovDbService.Client.Tests
{
    /// <summary>
    /// Individual and business numbers, the pick between them, and the rules that reject a number.
    /// </summary>
    public class IdentificationNumberTests
    {
        [Fact]
        public void Individual_number_gives_birth_date_with_century_gender_serial_and_check_digit()
        {
            // "45" parses as 2045; the seventh digit 3 puts it in the 1900s.
            var iin = new IndividualIdentificationNumber("451120300117");

            // The first six digits are year, month and day, so 45 11 20 gives 20 November. The
            // seventh digit 3 also gives Male, the digits 0011 give serial 11, and the final 7 is
            // the check digit.
            Assert.Equal(new DateTime(1945, 11, 20), iin.BirthDate);
            Assert.Equal(Enums.Gender.Male, iin.Gender);
            Assert.Equal(11, iin.SerialNumber);
            Assert.Equal(7, iin.CheckDigit);
        }

        [Fact]
        public void TryCreate_gives_false_and_null_for_a_bad_number()
        {
            // This is the valid number above with only its last digit changed from 7 to 8.
            // TryCreate reports that failure by returning false and null instead of throwing.
            Assert.False(IndividualIdentificationNumber.TryCreate("451120300118", out var iin));
            Assert.Null(iin);
        }

        [Fact]
        public void Business_number_gives_year_month_type_subtype_serial_and_check_digit()
        {
            // 04 and 05 give 2004 and May, the fifth digit 4 gives Resident and the sixth digit 0
            // gives Head. The trailing digits give serial 123 and check digit 0.
            var bin = new BusinessIdentificationNumber("040540001230");

            Assert.Equal(2004, bin.Year);
            Assert.Equal(5, bin.Month);
            Assert.Equal(LegalEntityType.Resident, bin.Type);
            Assert.Equal(LegalEntitySubType.Head, bin.SubType);
            Assert.Equal(123, bin.SerialNumber);
            Assert.Equal(0, bin.CheckDigit);
        }

        [Fact]
        public void Create_picks_the_kind_from_the_fifth_digit()
        {
            // The fifth digit is 2 in the individual number and 4 in the business number.
            Assert.IsType<IndividualIdentificationNumber>(IdentificationNumber.Create("451120300117"));
            Assert.IsType<BusinessIdentificationNumber>(IdentificationNumber.Create("040540001230"));
        }

        [Fact]
        public void FullName_skips_null_and_blank_parts()
        {
            // A single space counts as blank, so both it and the null part are left out.
            var name = new FullName { LastName = "Ivanov", FirstName = " ", MiddleName = null };
            Assert.Equal("Ivanov", name.ToString());

            name = new FullName { LastName = "Ivanov", FirstName = "Ivan", MiddleName = "" };
            // An empty part is skipped as well, leaving no trailing space.
            Assert.Equal("Ivanov Ivan", name.ToString());
        }

        [Fact]
        public void A_first_sum_of_ten_takes_the_second_weights()
        {
            var iin = new IndividualIdentificationNumber("881111300994");

            Assert.Equal(4, iin.CheckDigit);
        }

        [Theory]
        [InlineData(null, "value must consist of 12 digits only")]
        [InlineData("45112030011", "value must consist of 12 digits only")]
        [InlineData("45112030011a", "value must consist of 12 digits only")]
        [InlineData("451320300117", "date token is invalid")]
        [InlineData("041340001236", "date token is invalid")]
        [InlineData("451120300118", "check digit is invalid")]
        [InlineData("060541000420", "check digit is invalid")]
        [InlineData("040570001230", "entityType token is invalid")]
        [InlineData("040545001230", "entitySubType token is invalid")]
        public void Bad_numbers_are_rejected_with_the_reason(string value, string reason)
        {
            var error = Assert.Throws<ArgumentException>(() => IdentificationNumber.Create(value));

            // Only the start of the message is compared, because ArgumentException appends the
            // parameter name to Message when one is given.
            Assert.StartsWith(reason, error.Message);
        }
    }
}
