/*
 * Checks Country's lookups: names from codes such as "Ind.", those codes from two-letter codes,
 * and "" for no match. It also checks that the constructor value decides whether the tables load
 * at all.
 */
using System;
using Xunit;

namespace CityDB.Tests
{
    public class CountryTests
    {
        [Fact]
        public void LooksUpNamesAndCodes()
        {
            Country country = new Country(15026574);

            Assert.Equal("India", country.GetCountryOnCountryCode("Ind."));
            Assert.Equal("Canada", country.GetCountryOnCountryCode("Can."));
            // Matching is case-sensitive, so "ind." finds nothing.
            Assert.Equal("", country.GetCountryOnCountryCode("ind."));
            Assert.Equal("Ind.", country.GetCountryCode4OnCountryCode2("IN"));
            Assert.Equal("USA", country.GetCountryCode4OnCountryCode2("US"));
            Assert.Equal("", country.GetCountryCode4OnCountryCode2("ZZ"));
        }

        [Fact]
        public void AnotherValueLeavesTheTablesEmpty()
        {
            Country country = new Country(15026575);

            // Built with 15026575, the lookups throw NullReferenceException instead of returning
            // "".
            Assert.Throws<NullReferenceException>(() => country.GetCountryOnCountryCode("Ind."));
            Assert.Throws<NullReferenceException>(() => country.GetCountryCode4OnCountryCode2("IN"));
        }
    }
}
