/*
 * Tests for the CLDR plural lookups in NumberPlurals. Each case gives a locale code and a double
 * and asserts one PluralCase, either cardinal or ordinal. Cases cover fractions checked against
 * rules written as ranges, rules that depend on n % 10 or n % 100, negative numbers,
 * region-qualified and unknown codes, and operands taken from the number's decimal text.
 */
using CLDRPlurals;
using Xunit;

namespace Tests.Libraries
{
    public class PluralTests
    {
        /// <summary>
        /// In en, 1 is One but 1.5 is Other, because visible fraction digits take a number out of
        /// One.
        /// </summary>
        [Theory]
        [InlineData("en", 1, PluralCase.One)]
        [InlineData("en", 1.5, PluralCase.Other)]
        [InlineData("ru", 22, PluralCase.Few)]
        [InlineData("ar", 0, PluralCase.Zero)]
        public void CardinalLookupPicksTheLocaleRule(string locale, double n, PluralCase expected)
        {
            Assert.Equal(expected, NumberPlurals.GetCardinalPluralCase(locale, n));
        }

        /// <summary>
        /// English ordinals: 22 is Two, as in 22nd, but 13 is Other, because the teens are left out
        /// of the n % 10 rule.
        /// </summary>
        [Theory]
        [InlineData(1, PluralCase.One)]
        [InlineData(22, PluralCase.Two)]
        [InlineData(13, PluralCase.Other)]
        public void OrdinalLookupPicksTheLocaleRule(double n, PluralCase expected)
        {
            Assert.Equal(expected, NumberPlurals.GetOrdinalPluralCase("en", n));
        }

        // Rules that were mended to give the category CLDR gives.
        [Theory]
        [InlineData("br", 13, PluralCase.Other)]
        [InlineData("br", 74, PluralCase.Other)]
        [InlineData("br", 23, PluralCase.Few)]
        [InlineData("fil", 2.4, PluralCase.Other)]
        [InlineData("fil", 2, PluralCase.One)]
        [InlineData("gv", 20.5, PluralCase.Many)]
        [InlineData("gv", 40, PluralCase.Few)]
        [InlineData("be", 2.5, PluralCase.Other)]
        [InlineData("be", 5.5, PluralCase.Other)]
        [InlineData("be", 5, PluralCase.Many)]
        [InlineData("ak", 0.5, PluralCase.Other)]
        [InlineData("tzm", 11.5, PluralCase.Other)]
        [InlineData("shi", 2.5, PluralCase.Other)]
        [InlineData("gd", 3.5, PluralCase.Other)]
        [InlineData("lt", 2.5, PluralCase.Many)]
        [InlineData("mt", 2.5, PluralCase.Other)]
        [InlineData("ga", 3.5, PluralCase.Other)]
        [InlineData("ar", 3.5, PluralCase.Other)]
        [InlineData("ar", 103, PluralCase.Few)]
        public void RangesMatchWholeNumbersAndGroupingFollowsCldr(string locale, double n, PluralCase expected)
        {
            // Range terms match whole numbers only, so be 5.5 is not Many. Breton's n % 10 rule
            // leaves out some n % 100 ranges, so 23 is Few but 13 and 74 are not. For ar, 103 %
            // 100 = 3, which falls in 3..10, so it is Few.
            Assert.Equal(expected, NumberPlurals.GetCardinalPluralCase(locale, n));
        }

        [Fact]
        public void OrdinalRangeOfOdiaMatchesWholeNumbersOnly()
        {
            // The Odia ordinal One covers 7..9, so 8 matches, but 7.5 is not a whole number and
            // falls to Other.
            Assert.Equal(PluralCase.One, NumberPlurals.GetOrdinalPluralCase("or", 8));
            Assert.Equal(PluralCase.Other, NumberPlurals.GetOrdinalPluralCase("or", 7.5));
        }

        [Theory]
        [InlineData("en", -1, PluralCase.One)]        // a negative number is classed by its absolute value
        [InlineData("si", 0.1, PluralCase.One)]       // i = 0 and f = 1
        [InlineData("mk", 1.1, PluralCase.One)]       // f % 10 = 1
        [InlineData("mk", 1.11, PluralCase.Other)]    // f % 100 = 11
        [InlineData("pt", 0.3, PluralCase.One)]       // i = 0
        [InlineData("en-US", 1, PluralCase.Other)]    // a region-qualified code is not recognised
        [InlineData("xx", 1, PluralCase.Other)]       // nor is an unknown one
        public void OperandsFollowTheNumbersDecimalText(string locale, double n, PluralCase expected)
        {
            // Only bare language codes are matched, so a region part must be removed before the
            // lookup.
            Assert.Equal(expected, NumberPlurals.GetCardinalPluralCase(locale, n));
        }

        /// <summary>
        /// These cases fix the text form of the double. If it were formatted differently, a small
        /// value would yield different fraction digits and so a different category.
        /// </summary>
        [Fact]
        public void OperandsComeFromPlainDecimalTextNeverExponentForm()
        {
            // 0.1 + 0.2 reads as 0.3: integer 0, so not One in en
            Assert.Equal(PluralCase.Other, NumberPlurals.GetCardinalPluralCase("en", 0.1 + 0.2));
            // 0.00001 reads as i = 0, f = 1 ("1E-05" would give no fraction digits)
            Assert.Equal(PluralCase.One, NumberPlurals.GetCardinalPluralCase("si", 0.00001));
        }
    }
}
