/*
 * Picks a plural category for a number and a locale code, with separate tables for cardinal counts
 * and ordinal positions. Two public methods switch on the exact locale string and pass the value
 * to one private rule method; locale codes that share a rule share a switch arm, and any other
 * code gives Other. Rule methods hold no state and return on the first test that matches, so the
 * order of their if blocks settles overlaps. They read the number only through values from the
 * NumberHelpers functions imported by the using static directive, and compare those values or
 * their remainders (% 1, % 10, % 100 and larger) against fixed numbers.
 */
namespace CLDRPlurals
{
    using static NumberHelpers;

    /// <summary>
    /// Only the last two methods are public; the numbered rule methods are reached through them.
    /// Ordinal and cardinal rules that share a number are unrelated tests, so a rule number has
    /// meaning only inside its own switch.
    /// </summary>
    public static class NumberPlurals
    {
        // Ordinal rules:
        // -----------------------------------------------------------------
        static PluralCase GetOrdinalPluralCase_Rule1(double number)
        {
            // Ignores the number, so every value, including zero and fractions, gives Other. The
            // first arm of GetOrdinalPluralCase sends its locales here.
            return PluralCase.Other;
        }
        /// <summary>
        /// Gives One when absoluteValue ends in 1 or 2, except when its last two digits are 11 or
        /// 12. With 22, 22 % 10 is 2 and 22 % 100 is 22, so One; with 112, 112 % 100 is 12, so
        /// Other; 3 gives Other.
        /// </summary>
        static PluralCase GetOrdinalPluralCase_Rule2(double number)
        {
            double absoluteValue = AbsoluteValue(number);
            // The outer parentheses group the two last-digit tests, so both teen exclusions apply
            // to either digit: 11 and 12 both give Other.
            if ((((absoluteValue % 10) == 1) ||
                 ((absoluteValue % 10) == 2)) &&
                ((absoluteValue % 100) != 11) && ((absoluteValue % 100) != 12))
            {
                return PluralCase.One;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// Compares the double with == 1, so only a value equal to exactly one gives One; 21 and
        /// 1.5 give Other.
        /// </summary>
        static PluralCase GetOrdinalPluralCase_Rule3(double number)
        {
            double absoluteValue = AbsoluteValue(number);
            if ((absoluteValue) == 1)
            {
                return PluralCase.One;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// Only the exact values 1 and 5 give One; 15 and 51 give Other because no remainder is
        /// taken.
        /// </summary>
        static PluralCase GetOrdinalPluralCase_Rule4(double number)
        {
            double absoluteValue = AbsoluteValue(number);
            if ((absoluteValue) == 1 ||
                (absoluteValue) == 5)
            {
                return PluralCase.One;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// Inclusive range test on absoluteValue: 1 and 4 both give One, while 0 and 5 give Other.
        /// </summary>
        static PluralCase GetOrdinalPluralCase_Rule5(double number)
        {
            double absoluteValue = AbsoluteValue(number);
            if ((absoluteValue >= 1) && (absoluteValue <= 4))
            {
                return PluralCase.One;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// Returns Few, not One, for values ending in 2 or 3 outside the teens. With 22, 22 % 10 is
        /// 2 and 22 % 100 is 22, so Few; 13 and 113 give Other because 113 % 100 is 13.
        /// </summary>
        static PluralCase GetOrdinalPluralCase_Rule6(double number)
        {
            double absoluteValue = AbsoluteValue(number);
            if ((((absoluteValue % 10) == 2) ||
                 ((absoluteValue % 10) == 3)) &&
                ((absoluteValue % 100) != 12) && ((absoluteValue % 100) != 13))
            {
                return PluralCase.Few;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// Few only for values ending in 3 that do not end in 13: 3, 23 and 103 give Few; 13 and
        /// 213 give Other.
        /// </summary>
        static PluralCase GetOrdinalPluralCase_Rule7(double number)
        {
            double absoluteValue = AbsoluteValue(number);
            if (((absoluteValue % 10) == 3) &&
                ((absoluteValue % 100) != 13))
            {
                return PluralCase.Few;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// Few for any value ending in 6 or 9, and for exactly 10. So 16 and 29 give Few, while 20
        /// and 110 give Other, since the 10 test is an equality rather than a remainder.
        /// </summary>
        static PluralCase GetOrdinalPluralCase_Rule8(double number)
        {
            double absoluteValue = AbsoluteValue(number);
            if (((absoluteValue % 10) == 6) ||
                ((absoluteValue % 10) == 9) ||
                ((absoluteValue) == 10))
            {
                return PluralCase.Few;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// Many for values ending in 6, 9 or 0. With 40, 40 % 10 is 0 and 40 is not zero, so Many;
        /// 106 gives Many; 5 gives Other.
        /// </summary>
        static PluralCase GetOrdinalPluralCase_Rule9(double number)
        {
            double absoluteValue = AbsoluteValue(number);
            if (((absoluteValue % 10) == 6) ||
                ((absoluteValue % 10) == 9) ||
                (((absoluteValue % 10) == 0) && ((absoluteValue) != 0)))
            {
                return PluralCase.Many;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// Only four exact values give Many: 8, 11, 80 and 800. Nearby values such as 18, 88 and
        /// 8000 give Other.
        /// </summary>
        static PluralCase GetOrdinalPluralCase_Rule10(double number)
        {
            double absoluteValue = AbsoluteValue(number);
            if (((absoluteValue) == 11) ||
                ((absoluteValue) == 8) ||
                (((absoluteValue) == 80) ||
                 ((absoluteValue) == 800)))
            {
                return PluralCase.Many;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// Works on integerValue, an int, so every % here is integer remainder. One is tested first
        /// and only for exactly 1; 101 fails it and, as 101 % 100 is 1, also fails the Many test
        /// and gives Other.
        /// </summary>
        static PluralCase GetOrdinalPluralCase_Rule11(double number)
        {
            int integerValue = IntegerValue(number);
            if ((integerValue) == 1)
            {
                return PluralCase.One;
            }
            // The && pair is one range test joined by || to the three exact remainders. With
            // integerValue 102, 102 % 100 is 2, so Many; 140 gives Many through the 40 test; 21
            // gives Other.
            if ((integerValue) == 0 ||
                (((integerValue % 100) >= 2) &&
                 ((integerValue % 100) <= 20) ||
                 ((integerValue % 100) == 40) ||
                 ((integerValue % 100) == 60) ||
                 ((integerValue % 100) == 80)))
            {
                return PluralCase.Many;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// One only for exactly 1, tested first; 21 and 11 give Other. Many for values ending in 4
        /// outside the teens: 4 and 24 give Many, 14 and 114 give Other.
        /// </summary>
        static PluralCase GetOrdinalPluralCase_Rule12(double number)
        {
            double absoluteValue = AbsoluteValue(number);
            if ((absoluteValue) == 1)
            {
                return PluralCase.One;
            }
            if (((absoluteValue % 10) == 4) &&
                ((absoluteValue % 100) != 14))
            {
                return PluralCase.Many;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// One when absoluteValue lies in 1 to 4 or its last two digits fall in 1-4, 21-24, 41-44,
        /// 61-64 or 81-84. With 123, 123 % 100 is 23, so One; 125 and 30 give Other.
        /// </summary>
        static PluralCase GetOrdinalPluralCase_Rule13(double number)
        {
            double absoluteValue = AbsoluteValue(number);
            if (((absoluteValue >= 1) && (absoluteValue <= 4)) ||
                (((absoluteValue % 100) >= 1) && ((absoluteValue % 100) <= 4)) ||
                (((absoluteValue % 100) >= 21) && ((absoluteValue % 100) <= 24)) ||
                (((absoluteValue % 100) >= 41) && ((absoluteValue % 100) <= 44)) ||
                (((absoluteValue % 100) >= 61) && ((absoluteValue % 100) <= 64)) ||
                (((absoluteValue % 100) >= 81) && ((absoluteValue % 100) <= 84)))
            {
                return PluralCase.One;
            }
            // Reached only after the One test fails. With 105, 105 % 100 is 5, so Many; 15 gives
            // Other.
            if (((absoluteValue) == 5) ||
                ((absoluteValue % 100) == 5))
            {
                return PluralCase.Many;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// Three tests, each for one last digit with its teen excluded: 1, 21 and 101 give One; 2
        /// and 22 give Two; 3 and 33 give Few. The teens 11, 12 and 13 fail their own test and also
        /// the later ones, so they give Other, as does 4.
        /// </summary>
        static PluralCase GetOrdinalPluralCase_Rule14(double number)
        {
            double absoluteValue = AbsoluteValue(number);
            if ((((absoluteValue % 10) == 1) && ((absoluteValue % 100) != 11)))
            {
                return PluralCase.One;
            }
            if ((((absoluteValue % 10) == 2) && ((absoluteValue % 100) != 12)))
            {
                return PluralCase.Two;
            }
            if ((((absoluteValue % 10) == 3) && ((absoluteValue % 100) != 13)))
            {
                return PluralCase.Few;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// Exact values only: 1 gives One, 2 and 3 give Two, 4 gives Few, and everything else,
        /// including 21, gives Other.
        /// </summary>
        static PluralCase GetOrdinalPluralCase_Rule15(double number)
        {
            double absoluteValue = AbsoluteValue(number);
            if ((absoluteValue) == 1)
            {
                return PluralCase.One;
            }
            if (((absoluteValue) == 2) ||
                ((absoluteValue) == 3))
            {
                return PluralCase.Two;
            }
            if ((absoluteValue) == 4)
            {
                return PluralCase.Few;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// Exact values pair each small number with its teen: 1 and 11 give One, 2 and 12 give Two,
        /// 3 and 13 give Few. 21 and 4 give Other because no remainder is taken.
        /// </summary>
        static PluralCase GetOrdinalPluralCase_Rule16(double number)
        {
            double absoluteValue = AbsoluteValue(number);
            if (((absoluteValue) == 1) ||
                ((absoluteValue) == 11))
            {
                return PluralCase.One;
            }
            if (((absoluteValue) == 2) ||
                ((absoluteValue) == 12))
            {
                return PluralCase.Two;
            }
            if (((absoluteValue) == 3) ||
                ((absoluteValue) == 13))
            {
                return PluralCase.Few;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// Exact values: 1 and 3 give One, 2 gives Two, 4 gives Few; any other value gives Other.
        /// </summary>
        static PluralCase GetOrdinalPluralCase_Rule17(double number)
        {
            double absoluteValue = AbsoluteValue(number);
            if (((absoluteValue) == 1) ||
                ((absoluteValue) == 3))
            {
                return PluralCase.One;
            }
            if ((absoluteValue) == 2)
            {
                return PluralCase.Two;
            }
            if ((absoluteValue) == 4)
            {
                return PluralCase.Few;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// Integer remainders on integerValue. With 21, 21 % 10 is 1 and 21 % 100 is 21, so One; 22
        /// gives Two; 27 and 28 give Many; 17, 18 and 11 give Other; 3 gives Other.
        /// </summary>
        static PluralCase GetOrdinalPluralCase_Rule18(double number)
        {
            int integerValue = IntegerValue(number);
            if (((integerValue % 10) == 1) && ((integerValue % 100) != 11))
            {
                return PluralCase.One;
            }
            if (((integerValue % 10) == 2) && ((integerValue % 100) != 12))
            {
                return PluralCase.Two;
            }
            if ((((integerValue % 10) == 7) ||
                 ((integerValue % 10) == 8)) && ((integerValue % 100) != 17) && ((integerValue % 100) != 18))
            {
                return PluralCase.Many;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// Three groups tried in order, One then Few then Many, each mixing last-digit tests with
        /// last two or three digit tests. With integerValue 120, 120 % 100 is 20, so One is
        /// returned before the % 1000 tests are reached.
        /// </summary>
        static PluralCase GetOrdinalPluralCase_Rule19(double number)
        {
            int integerValue = IntegerValue(number);
            if (((integerValue % 10) == 1) ||
                ((integerValue % 10) == 2) ||
                ((integerValue % 10) == 5) ||
                ((integerValue % 10) == 7) ||
                ((integerValue % 10) == 8) ||
                ((integerValue % 100) == 20) ||
                ((integerValue % 100) == 50) ||
                ((integerValue % 100) == 70) ||
                ((integerValue % 100) == 80))
            {
                return PluralCase.One;
            }
            // Hundreds are matched through % 1000: with 1100, 1100 % 10 is 0 and 1100 % 100 is 0,
            // so One fails, and 1100 % 1000 is 100, so Few. Values ending in 3 or 4, such as 13 or
            // 24, also give Few.
            if (((integerValue % 10) == 3) ||
                ((integerValue % 10) == 4) ||
                ((integerValue % 1000) == 100) ||
                ((integerValue % 1000) == 200) ||
                ((integerValue % 1000) == 300) ||
                ((integerValue % 1000) == 400) ||
                ((integerValue % 1000) == 500) ||
                ((integerValue % 1000) == 600) ||
                ((integerValue % 1000) == 700) ||
                ((integerValue % 1000) == 800) ||
                ((integerValue % 1000) == 900))
            {
                return PluralCase.Few;
            }
            // Zero reaches this point because 0 % 1000 is 0, which none of the Few remainders
            // match, so the == 0 test returns Many. Values such as 10, 30 and 9 fall through to
            // Other.
            if (((integerValue) == 0) ||
                ((integerValue % 10) == 6) ||
                ((integerValue % 100) == 40) ||
                ((integerValue % 100) == 60) ||
                ((integerValue % 100) == 90))
            {
                return PluralCase.Many;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// Exact values only: 1 gives One, 2 and 3 give Two, 4 gives Few, 6 gives Many. 5 and every
        /// value above 6 give Other.
        /// </summary>
        static PluralCase GetOrdinalPluralCase_Rule20(double number)
        {
            double absoluteValue = AbsoluteValue(number);
            if ((absoluteValue) == 1)
            {
                return PluralCase.One;
            }
            if (((absoluteValue) == 2) ||
                ((absoluteValue) == 3))
            {
                return PluralCase.Two;
            }
            if ((absoluteValue) == 4)
            {
                return PluralCase.Few;
            }
            if ((absoluteValue) == 6)
            {
                return PluralCase.Many;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// Exact values only, with 1 and 5 through 10 other than 6 giving One. 2 and 3 give Two, 4
        /// gives Few, 6 gives Many, 11 and 0 give Other.
        /// </summary>
        static PluralCase GetOrdinalPluralCase_Rule21(double number)
        {
            double absoluteValue = AbsoluteValue(number);
            if (((absoluteValue) == 1) ||
                ((absoluteValue) == 5) ||
                ((absoluteValue) == 7) ||
                ((absoluteValue) == 8) ||
                ((absoluteValue) == 9) ||
                ((absoluteValue) == 10))
            {
                return PluralCase.One;
            }
            if (((absoluteValue) == 2) ||
                ((absoluteValue) == 3))
            {
                return PluralCase.Two;
            }
            if ((absoluteValue) == 4)
            {
                return PluralCase.Few;
            }
            if ((absoluteValue) == 6)
            {
                return PluralCase.Many;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// Same layout as Rule21 except that 10 gives Other here, because the One range ends at 9.
        /// </summary>
        static PluralCase GetOrdinalPluralCase_Rule22(double number)
        {
            double absoluteValue = AbsoluteValue(number);
            // The 7 to 9 range matches whole numbers only, so 7.5 gives Other.
            if (((absoluteValue) == 1) ||
                ((absoluteValue) == 5) ||
                (((absoluteValue % 1) == 0) && ((absoluteValue) >= 7) && ((absoluteValue) <= 9)))
            {
                return PluralCase.One;
            }
            if (((absoluteValue) == 2) ||
                ((absoluteValue) == 3))
            {
                return PluralCase.Two;
            }
            if ((absoluteValue) == 4)
            {
                return PluralCase.Few;
            }
            if ((absoluteValue) == 6)
            {
                return PluralCase.Many;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// The only ordinal rule that returns Zero. Its first test covers 0, 7, 8 and 9; then 1
        /// gives One, 2 gives Two, 3 and 4 give Few, 5 and 6 give Many, and 10 or above gives
        /// Other. Each test is an exact comparison.
        /// </summary>
        static PluralCase GetOrdinalPluralCase_Rule23(double number)
        {
            double absoluteValue = AbsoluteValue(number);
            if (((absoluteValue) == 0) ||
                ((absoluteValue) == 7) ||
                ((absoluteValue) == 8) ||
                ((absoluteValue) == 9))
            {
                return PluralCase.Zero;
            }
            if ((absoluteValue) == 1)
            {
                return PluralCase.One;
            }
            if ((absoluteValue) == 2)
            {
                return PluralCase.Two;
            }
            if (((absoluteValue) == 3) ||
                ((absoluteValue) == 4))
            {
                return PluralCase.Few;
            }
            if (((absoluteValue) == 5) ||
                ((absoluteValue) == 6))
            {
                return PluralCase.Many;
            }
            return PluralCase.Other;
        }

        // Cardinal rules:
        // -----------------------------------------------------------------
        static PluralCase GetCardinalPluralCase_Rule1(double number)
        {
            // Ignores the number and always gives Other; the first arm of GetCardinalPluralCase
            // sends its locales here.
            return PluralCase.Other;
        }
        /// <summary>
        /// One when integerValue is 0, whatever absoluteValue is, or when absoluteValue is exactly
        /// 1. So integerValue 0 gives One, and absoluteValue 2 with integerValue 2 gives Other.
        /// </summary>
        static PluralCase GetCardinalPluralCase_Rule2(double number)
        {
            double absoluteValue = AbsoluteValue(number);
            int integerValue = IntegerValue(number);
            if ((integerValue) == 0 ||
                (absoluteValue) == 1)
            {
                return PluralCase.One;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// Only integerValue counts: 0 and 1 give One, 2 and above give Other.
        /// </summary>
        static PluralCase GetCardinalPluralCase_Rule3(double number)
        {
            int integerValue = IntegerValue(number);
            if (((integerValue) == 0) ||
                ((integerValue) == 1))
            {
                return PluralCase.One;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// The range 0 to 1 is applied to an int, so it matches the same two values, 0 and 1, as
        /// Rule3 does.
        /// </summary>
        static PluralCase GetCardinalPluralCase_Rule4(double number)
        {
            int integerValue = IntegerValue(number);
            if (((integerValue) >= 0) &&
                ((integerValue) <= 1))
            {
                return PluralCase.One;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// Needs both integerValue 1 and visibleFractionalDigits 0. integerValue 1 with two visible
        /// fraction digits gives Other, as does integerValue 0 with none.
        /// </summary>
        static PluralCase GetCardinalPluralCase_Rule5(double number)
        {
            int integerValue = IntegerValue(number);
            int visibleFractionalDigits = VisibleFractionalDigits(number, true);
            if (((integerValue) == 1) &&
                ((visibleFractionalDigits) == 0))
            {
                return PluralCase.One;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// One for absoluteValue exactly 0 or 1, or for integerValue 0 with fractionalValue 1.
        /// integerValue 0 with fractionalValue 5 gives Other, as does absoluteValue 2.
        /// </summary>
        static PluralCase GetCardinalPluralCase_Rule6(double number)
        {
            double absoluteValue = AbsoluteValue(number);
            int integerValue = IntegerValue(number);
            int fractionalValue = FractionalValue(number);
            if (((absoluteValue) == 0) ||
                ((absoluteValue) == 1) ||
                (((integerValue) == 0) && ((fractionalValue) == 1)))
            {
                return PluralCase.One;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// Depends only on absoluteValue, so the result does not change with how many fraction
        /// digits are shown.
        /// </summary>
        static PluralCase GetCardinalPluralCase_Rule7(double number)
        {
            double absoluteValue = AbsoluteValue(number);
            // The range matches whole numbers only: 0 and 1 give One, 0.5 gives Other.
            if (((absoluteValue % 1) == 0) && ((absoluteValue) >= 0) &&
                ((absoluteValue) <= 1))
            {
                return PluralCase.One;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// The single % 1 test sits outside the two ranges joined by ||, so it guards both; 50
        /// passes and gives One.
        /// </summary>
        static PluralCase GetCardinalPluralCase_Rule8(double number)
        {
            double absoluteValue = AbsoluteValue(number);
            // 11 through 99 also give One, but 10 and 100 give Other; fractions give Other.
            if (((absoluteValue % 1) == 0) && ((((absoluteValue) >= 0) &&
                 ((absoluteValue) <= 1)) ||
                (((absoluteValue) >= 11) &&
                 ((absoluteValue) <= 99))))
            {
                return PluralCase.One;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// Only absoluteValue exactly 1 gives One; 0, 2 and 21 give Other.
        /// </summary>
        static PluralCase GetCardinalPluralCase_Rule9(double number)
        {
            double absoluteValue = AbsoluteValue(number);
            if ((absoluteValue) == 1)
            {
                return PluralCase.One;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// With &amp;&amp; binding tighter than ||, the test reads: absoluteValue is 1, or
        /// fractionalValue is nonzero and integerValue is 0, or integerValue is 1. So integerValue
        /// 1 gives One whatever the fraction, integerValue 0 needs a nonzero fractionalValue, and
        /// integerValue 0 with fractionalValue 0 gives Other.
        /// </summary>
        static PluralCase GetCardinalPluralCase_Rule10(double number)
        {
            double absoluteValue = AbsoluteValue(number);
            int integerValue = IntegerValue(number);
            int fractionalValue = FractionalValue(number);
            if (((absoluteValue) == 1) ||
                (((fractionalValue) != 0) &&
                 ((integerValue) == 0) ||
                 ((integerValue) == 1)))
            {
                return PluralCase.One;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// One when fractionalValue is nonzero, whatever integerValue is, or when fractionalValue
        /// is zero and integerValue ends in 1 but not 11. integerValue 21 with fractionalValue 0
        /// gives One; 11 with fractionalValue 0 gives Other.
        /// </summary>
        static PluralCase GetCardinalPluralCase_Rule11(double number)
        {
            int integerValue = IntegerValue(number);
            int fractionalValue = FractionalValue(number);
            if ((((fractionalValue) == 0) &&
                 ((integerValue % 10) == 1) &&
                 ((integerValue % 100) != 11)) ||
                ((fractionalValue) != 0))
            {
                return PluralCase.One;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// Two ways to One: visibleFractionalDigits 0 with integerValue ending in 1 but not 11, or
        /// fractionalValue ending in 1 but not 11, which is checked without looking at
        /// visibleFractionalDigits. integerValue 2 with fractionalValue 1 gives One; 11 with no
        /// fraction gives Other.
        /// </summary>
        static PluralCase GetCardinalPluralCase_Rule12(double number)
        {
            int integerValue = IntegerValue(number);
            int visibleFractionalDigits = VisibleFractionalDigits(number, true);
            int fractionalValue = FractionalValue(number);
            if (((visibleFractionalDigits) == 0) &&
                ((integerValue % 10) == 1) &&
                ((integerValue % 100) != 11) ||
                (((fractionalValue % 10) == 1) &&
                 ((fractionalValue % 100) != 11)))
            {
                return PluralCase.One;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// When visibleFractionalDigits is nonzero only fractionalValue is read: a fractionalValue
        /// ending in 4, 6 or 9 gives Other and any other gives One. So visibleFractionalDigits 1
        /// with fractionalValue 5 gives One, and with fractionalValue 6 gives Other.
        /// </summary>
        static PluralCase GetCardinalPluralCase_Rule13(double number)
        {
            int integerValue = IntegerValue(number);
            int visibleFractionalDigits = VisibleFractionalDigits(number, true);
            int fractionalValue = FractionalValue(number);
            // Most whole numbers give One; only whole numbers ending in 4, 6 or 9 give Other.
            if ((((visibleFractionalDigits) == 0) &&
                 (((integerValue) == 1) ||
                  ((integerValue) == 2) ||
                  ((integerValue) == 3))) ||
                (((visibleFractionalDigits) == 0) &&
                 ((integerValue % 10) != 4) &&
                 ((integerValue % 10) != 6) &&
                 ((integerValue % 10) != 9)) ||
                (((visibleFractionalDigits) != 0) &&
                 ((fractionalValue % 10) != 4) &&
                 ((fractionalValue % 10) != 6) &&
                 ((fractionalValue % 10) != 9)))
            {
                return PluralCase.One;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// Zero is tried first: absoluteValue ending in 0, last two digits 11 to 19, or exactly two
        /// visible fraction digits with fractionalValue % 100 in 11 to 19. So 0, 10 and 15 give
        /// Zero, and 11 gives Zero before the One test is reached.
        /// </summary>
        static PluralCase GetCardinalPluralCase_Rule14(double number)
        {
            double absoluteValue = AbsoluteValue(number);
            int visibleFractionalDigits = VisibleFractionalDigits(number, true);
            int fractionalValue = FractionalValue(number);
            if (((absoluteValue % 10) == 0) ||
                (((absoluteValue % 100) >= 11) && ((absoluteValue % 100) <= 19)) ||
                (((visibleFractionalDigits) == 2) &&
                 ((fractionalValue % 100) >= 11) && ((fractionalValue % 100) <= 19)))
            {
                return PluralCase.Zero;
            }
            // The fraction tests depend on the digit count: with two visible digits
            // fractionalValue must end in 1 but not 11, with any other count ending in 1 is
            // enough. absoluteValue 21 gives One through the first clause; 2 with fractionalValue
            // 0 gives Other.
            if ((((absoluteValue % 10) == 1) && ((absoluteValue % 100) != 11)) ||
                (((visibleFractionalDigits) == 2) &&
                 ((fractionalValue % 10) == 1) && ((fractionalValue % 100) != 11)) ||
                (((visibleFractionalDigits) != 2) &&
                 ((fractionalValue % 10) == 1)))
            {
                return PluralCase.One;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// Zero is returned for absoluteValue exactly 0 before the One test. Then &amp;&amp; binds
        /// tighter than ||, so the test reads: integerValue is 0, or integerValue is 1 and
        /// absoluteValue is nonzero. integerValue 0 with a nonzero value gives One, integerValue 2
        /// gives Other.
        /// </summary>
        static PluralCase GetCardinalPluralCase_Rule15(double number)
        {
            double absoluteValue = AbsoluteValue(number);
            int integerValue = IntegerValue(number);
            if ((absoluteValue) == 0)
            {
                return PluralCase.Zero;
            }
            if ((integerValue) == 0 ||
                (integerValue) == 1 &&
                (((absoluteValue) != 0)))
            {
                return PluralCase.One;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// Exact values only: 0 gives Zero, 1 gives One, and 2 or any fraction gives Other.
        /// </summary>
        static PluralCase GetCardinalPluralCase_Rule16(double number)
        {
            double absoluteValue = AbsoluteValue(number);
            if ((absoluteValue) == 0)
            {
                return PluralCase.Zero;
            }
            if ((absoluteValue) == 1)
            {
                return PluralCase.One;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// Exact values only: 1 gives One, 2 gives Two, everything else, including 0 and 12, gives
        /// Other.
        /// </summary>
        static PluralCase GetCardinalPluralCase_Rule17(double number)
        {
            double absoluteValue = AbsoluteValue(number);
            if ((absoluteValue) == 1)
            {
                return PluralCase.One;
            }
            if ((absoluteValue) == 2)
            {
                return PluralCase.Two;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// The One test reads integerValue while the Few test reads the double, so any number with
        /// integerValue 0 gives One before the range is tried.
        /// </summary>
        static PluralCase GetCardinalPluralCase_Rule18(double number)
        {
            double absoluteValue = AbsoluteValue(number);
            int integerValue = IntegerValue(number);
            // Whole numbers from 2 to 10 give Few; 11 and fractions such as 2.5 give Other.
            if ((integerValue) == 0 ||
                (absoluteValue) == 1)
            {
                return PluralCase.One;
            }
            if (((absoluteValue % 1) == 0) && ((absoluteValue) >= 2) &&
                ((absoluteValue) <= 10))
            {
                return PluralCase.Few;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// One only for integerValue 1 with no visible fraction digits. Few for any visible
        /// fraction, for 0, and for last two digits 2 to 19: 5 and 119 give Few. 20 and 101 give
        /// Other, since 101 % 100 is 1.
        /// </summary>
        static PluralCase GetCardinalPluralCase_Rule19(double number)
        {
            double absoluteValue = AbsoluteValue(number);
            int integerValue = IntegerValue(number);
            int visibleFractionalDigits = VisibleFractionalDigits(number, true);
            if ((integerValue) == 1 &&
                (visibleFractionalDigits) == 0)
            {
                return PluralCase.One;
            }
            if (((visibleFractionalDigits) != 0) ||
                ((absoluteValue) == 0) ||
                (((absoluteValue % 100) >= 2) && ((absoluteValue % 100) <= 19)))
            {
                return PluralCase.Few;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// Same One test as Rule12 plus a Few test for endings 2 to 4 outside 12 to 14.
        /// integerValue 21 gives One, 22 gives Few, 12 and 5 give Other. Both fraction clauses run
        /// without checking visibleFractionalDigits, so fractionalValue 3 gives Few.
        /// </summary>
        static PluralCase GetCardinalPluralCase_Rule20(double number)
        {
            int integerValue = IntegerValue(number);
            int visibleFractionalDigits = VisibleFractionalDigits(number, true);
            int fractionalValue = FractionalValue(number);
            if (((visibleFractionalDigits) == 0) &&
                ((integerValue % 10) == 1) &&
                ((integerValue % 100) != 11) ||
                (((fractionalValue % 10) == 1) &&
                 ((fractionalValue % 100) != 11)))
            {
                return PluralCase.One;
            }
            if ((((visibleFractionalDigits) == 0) &&
                 ((integerValue % 10) >= 2) && ((integerValue % 10) <= 4) &&
                 (((integerValue % 100) < 12) || ((integerValue % 100) > 14))) ||
                (((fractionalValue % 10) >= 2) && ((fractionalValue % 10) <= 4) &&
                 (((fractionalValue % 100) < 12) || ((fractionalValue % 100) > 14))))
            {
                return PluralCase.Few;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// Ones and Twos are exact pairs; only the Few test uses ranges, so only it needs the % 1
        /// guard.
        /// </summary>
        static PluralCase GetCardinalPluralCase_Rule21(double number)
        {
            double absoluteValue = AbsoluteValue(number);
            // Exact values only, so 21 gives Other. Whole numbers 3 to 10 and 13 to 19 give Few.
            if (((absoluteValue) == 1) ||
                ((absoluteValue) == 11))
            {
                return PluralCase.One;
            }
            if (((absoluteValue) == 2) ||
                ((absoluteValue) == 12))
            {
                return PluralCase.Two;
            }
            if (((absoluteValue % 1) == 0) &&
                ((((absoluteValue) >= 3) && ((absoluteValue) <= 10)) ||
                 (((absoluteValue) >= 13) && ((absoluteValue) <= 19))))
            {
                return PluralCase.Few;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// Whole numbers are sorted by the last two digits of integerValue: 101 gives One, 202
        /// gives Two, 303 and 4 give Few, 5 and 11 give Other. Any visible fraction digit gives
        /// Few.
        /// </summary>
        static PluralCase GetCardinalPluralCase_Rule22(double number)
        {
            int integerValue = IntegerValue(number);
            int visibleFractionalDigits = VisibleFractionalDigits(number, true);
            if (((visibleFractionalDigits) == 0) &&
                ((integerValue % 100) == 1))
            {
                return PluralCase.One;
            }
            if (((visibleFractionalDigits) == 0) &&
                ((integerValue % 100) == 2))
            {
                return PluralCase.Two;
            }
            if ((((visibleFractionalDigits) == 0) &&
                 ((integerValue % 100) >= 3) && ((integerValue % 100) <= 4)) ||
                ((visibleFractionalDigits) != 0))
            {
                return PluralCase.Few;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// Each category also matches on the last two digits of fractionalValue, with no
        /// visibleFractionalDigits test on that side. integerValue 101 with no fraction gives One;
        /// fractionalValue 2 gives Two; integerValue 5 with fractionalValue 0 gives Other.
        /// </summary>
        static PluralCase GetCardinalPluralCase_Rule23(double number)
        {
            int integerValue = IntegerValue(number);
            int visibleFractionalDigits = VisibleFractionalDigits(number, true);
            int fractionalValue = FractionalValue(number);
            if ((((visibleFractionalDigits) == 0) &&
                 ((integerValue % 100) == 1)) ||
                ((fractionalValue % 100) == 1))
            {
                return PluralCase.One;
            }
            if ((((visibleFractionalDigits) == 0) &&
                 ((integerValue % 100) == 2)) ||
                ((fractionalValue % 100) == 2))
            {
                return PluralCase.Two;
            }
            if ((((visibleFractionalDigits) == 0) &&
                 ((integerValue % 100) >= 3) && ((integerValue % 100) <= 4)) ||
                (((fractionalValue % 100) >= 3) && ((fractionalValue % 100) <= 4)))
            {
                return PluralCase.Few;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// One and Two need integerValue 1 or 2 with no visible fraction. Many needs no visible
        /// fraction and absoluteValue above 10 that is a multiple of 10: 20 and 100 give Many,
        /// while 10 and 15 give Other.
        /// </summary>
        static PluralCase GetCardinalPluralCase_Rule24(double number)
        {
            double absoluteValue = AbsoluteValue(number);
            int integerValue = IntegerValue(number);
            int visibleFractionalDigits = VisibleFractionalDigits(number, true);
            if ((integerValue) == 1 &&
                (visibleFractionalDigits) == 0)
            {
                return PluralCase.One;
            }
            if ((integerValue) == 2 &&
                (visibleFractionalDigits) == 0)
            {
                return PluralCase.Two;
            }
            if ((visibleFractionalDigits) == 0 &&
                (((absoluteValue) < 0) ||
                 ((absoluteValue) > 10)))
            {
                // A value that passes the outer test but is not a multiple of 10 leaves the inner
                // block and reaches the final Other.
                if ((absoluteValue) % 10 == 0)
                {
                    return PluralCase.Many;
                }
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// Whole numbers give One for integerValue 1 and Few for 2 to 4; any visible fraction digit
        /// gives Many, even with integerValue 1. Whole numbers 0 and 5 and above give Other.
        /// </summary>
        static PluralCase GetCardinalPluralCase_Rule25(double number)
        {
            int integerValue = IntegerValue(number);
            int visibleFractionalDigits = VisibleFractionalDigits(number, true);
            if ((integerValue) == 1 &&
                (visibleFractionalDigits) == 0)
            {
                return PluralCase.One;
            }
            if ((((integerValue) >= 2) && ((integerValue) <= 4)) &&
                ((visibleFractionalDigits) == 0))
            {
                return PluralCase.Few;
            }
            if ((visibleFractionalDigits) != 0)
            {
                return PluralCase.Many;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// Whole numbers only; any visible fraction digit passes none of the tests and gives Other.
        /// One is integerValue 1, Few is endings 2 to 4 outside 12 to 14, and the Many test takes
        /// the rest: 21, 25, 12 and 0 give Many, 22 gives Few.
        /// </summary>
        static PluralCase GetCardinalPluralCase_Rule26(double number)
        {
            int integerValue = IntegerValue(number);
            int visibleFractionalDigits = VisibleFractionalDigits(number, true);
            if ((integerValue) == 1 &&
                (visibleFractionalDigits) == 0)
            {
                return PluralCase.One;
            }
            if (((visibleFractionalDigits) == 0) &&
                ((integerValue % 10) >= 2 && ((integerValue % 10) <= 4)))
            {
                // A value such as 13 ends in 3 but fails this inner test, leaves the block and
                // gives Many through the 12 to 14 clause below.
                if (((integerValue % 100) < 12 || (integerValue % 100) > 14))
                {
                    return PluralCase.Few;
                }
            }
            if ((((visibleFractionalDigits) == 0) &&
                 ((integerValue) != 1) &&
                 ((integerValue % 10) >= 0) && ((integerValue % 10) <= 1)) ||
                (((visibleFractionalDigits) == 0) &&
                 ((integerValue % 10) >= 5 && ((integerValue % 10) <= 9))) ||
                (((visibleFractionalDigits) == 0) &&
                 ((integerValue % 100) >= 12 && ((integerValue % 100) <= 14))))
            {
                return PluralCase.Many;
            }
            return PluralCase.Other;
        }
        static PluralCase GetCardinalPluralCase_Rule27(double number)
        {
            double absoluteValue = AbsoluteValue(number);
            // This rule uses the double directly; its ranges match whole numbers only, so a
            // fraction such as 2.5 fails every test and gives Other.
            if ((((absoluteValue % 10) == 1) && ((absoluteValue % 100) != 11)))
            {
                return PluralCase.One;
            }
            // 12 ends in 2 but fails the inner test, leaves the block and gives Many through the
            // 11 to 14 range below; 22 gives Few.
            if (((absoluteValue % 1) == 0) && (((absoluteValue % 10) >= 2) && ((absoluteValue % 10) <= 4)))
            {
                if ((((absoluteValue % 100) < 12) || ((absoluteValue % 100) > 14)))
                {
                    return PluralCase.Few;
                }
            }
            // Zero ends in 0 and is whole, so it gives Many here.
            if (((absoluteValue % 1) == 0) &&
                (((absoluteValue % 10) == 0) ||
                 (((absoluteValue % 10) >= 5) && ((absoluteValue % 10) <= 9)) ||
                 (((absoluteValue % 100) >= 11) && ((absoluteValue % 100) <= 14))))
            {
                return PluralCase.Many;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// One when absoluteValue ends in 1 outside 11 to 19, so 21 and 101 give One but 11 does
        /// not. Few for whole values ending 2 to 9 outside the teens. Only after those does a
        /// nonzero fractionalValue give Many; 0, 10, 15 and 20 give Other.
        /// </summary>
        static PluralCase GetCardinalPluralCase_Rule28(double number)
        {
            double absoluteValue = AbsoluteValue(number);
            int fractionalValue = FractionalValue(number);
            if ((absoluteValue % 10) == 1)
            {
                if ((((absoluteValue % 100) < 11) || ((absoluteValue % 100) > 19)))
                {
                    return PluralCase.One;
                }
            }
            if (((absoluteValue % 1) == 0) && (((absoluteValue % 10) >= 2) && ((absoluteValue % 10) <= 9)))
            {
                if ((((absoluteValue % 100) < 11) || ((absoluteValue % 100) > 19)))
                {
                    return PluralCase.Few;
                }
            }
            if ((fractionalValue) != 0)
            {
                return PluralCase.Many;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// 1 gives One; 0 and whole values whose last two digits are 2 to 10 give Few; last two
        /// digits 11 to 19 give Many. 20, 101 and 1.5 give Other, since 101 % 100 is 1 and 1.5
        /// fails % 1.
        /// </summary>
        static PluralCase GetCardinalPluralCase_Rule29(double number)
        {
            double absoluteValue = AbsoluteValue(number);
            if ((absoluteValue) == 1)
            {
                return PluralCase.One;
            }
            if (((absoluteValue) == 0) ||
                (((absoluteValue % 1) == 0) && ((absoluteValue % 100) >= 2) && ((absoluteValue % 100) <= 10)))
            {
                return PluralCase.Few;
            }
            if (((absoluteValue % 1) == 0) && ((absoluteValue % 100) >= 11) && ((absoluteValue % 100) <= 19))
            {
                return PluralCase.Many;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// Whole numbers only, on integerValue: 21 gives One, 23 gives Few, and 11, 13, 20 and 25
        /// give Many. A visible fraction digit fails all three tests and gives Other.
        /// </summary>
        static PluralCase GetCardinalPluralCase_Rule30(double number)
        {
            int integerValue = IntegerValue(number);
            int visibleFractionalDigits = VisibleFractionalDigits(number, true);
            if (((visibleFractionalDigits) == 0) &&
                ((integerValue % 10) == 1) &&
                ((integerValue % 100) != 11))
            {
                return PluralCase.One;
            }
            if (((visibleFractionalDigits) == 0) &&
                ((integerValue % 10) >= 2 && ((integerValue % 10) <= 4)))
            {
                if (((integerValue % 100) < 12 || (integerValue % 100) > 14))
                {
                    return PluralCase.Few;
                }
            }
            // The outer visibleFractionalDigits test already covers all three clauses, so the
            // group reduces to: ending 0, ending 5 to 9, or last two digits 11 to 14.
            if (((visibleFractionalDigits) == 0) &&
                (((integerValue % 10) == 0) ||
                 ((visibleFractionalDigits) == 0) &&
                 ((integerValue % 10) >= 5 && ((integerValue % 10) <= 9)) ||
                 ((visibleFractionalDigits) == 0) &&
                 ((integerValue % 100) >= 11 && ((integerValue % 100) <= 14))))
            {
                return PluralCase.Many;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// One for endings in 1 and Two for endings in 2, each excluding the 11, 71 and 91 families
        /// of its digit. With 81, 81 % 100 is 81, so One; 71 gives Other; 92 gives Other.
        /// </summary>
        static PluralCase GetCardinalPluralCase_Rule31(double number)
        {
            double absoluteValue = AbsoluteValue(number);
            if (((absoluteValue % 10) == 1) &&
                ((absoluteValue % 100) != 11) &&
                ((absoluteValue % 100) != 71) &&
                ((absoluteValue % 100) != 91))
            {
                return PluralCase.One;
            }
            if (((absoluteValue % 10) == 2) &&
                ((absoluteValue % 100) != 12) &&
                ((absoluteValue % 100) != 72) &&
                ((absoluteValue % 100) != 92))
            {
                return PluralCase.Two;
            }
            // Whole numbers ending in 3, 4 or 9 give Few, except in the 10s, 70s and 90s.
            if (((absoluteValue % 1) == 0) &&
                ((((absoluteValue % 10) >= 3) && ((absoluteValue % 10) <= 4)) ||
                 ((absoluteValue % 10) == 9)) &&
                (((absoluteValue % 100) < 10) || ((absoluteValue % 100) > 19)) &&
                (((absoluteValue % 100) < 70) || ((absoluteValue % 100) > 79)) &&
                (((absoluteValue % 100) < 90) || ((absoluteValue % 100) > 99)))
            {
                return PluralCase.Few;
            }
            // Zero is also a multiple of 1,000,000, so the != 0 test keeps 0 at Other; 2,000,000
            // gives Many.
            if (((absoluteValue) != 0) &&
                ((absoluteValue % 1000000) == 0))
            {
                return PluralCase.Many;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// Exact 1 and 2 give One and Two; whole 3 to 6 give Few and whole 7 to 10 give Many. 11, 0
        /// and 2.5 give Other.
        /// </summary>
        static PluralCase GetCardinalPluralCase_Rule32(double number)
        {
            double absoluteValue = AbsoluteValue(number);
            if ((absoluteValue) == 1)
            {
                return PluralCase.One;
            }
            if ((absoluteValue) == 2)
            {
                return PluralCase.Two;
            }
            if (((absoluteValue % 1) == 0) && (((absoluteValue) >= 3) && ((absoluteValue) <= 6)))
            {
                return PluralCase.Few;
            }
            if (((absoluteValue % 1) == 0) && (((absoluteValue) >= 7) && ((absoluteValue) <= 10)))
            {
                return PluralCase.Many;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// The last digit alone decides One and Two, with no teen exclusion: integerValue 11 gives
        /// One and 12 gives Two. 100 gives Few and 5 gives Other.
        /// </summary>
        static PluralCase GetCardinalPluralCase_Rule33(double number)
        {
            int integerValue = IntegerValue(number);
            int visibleFractionalDigits = VisibleFractionalDigits(number, true);
            if (((visibleFractionalDigits) == 0) &&
                ((integerValue % 10) == 1))
            {
                return PluralCase.One;
            }
            if (((visibleFractionalDigits) == 0) &&
                ((integerValue % 10) == 2))
            {
                return PluralCase.Two;
            }
            // Whole numbers ending in 00, 20, 40, 60 or 80 give Few; a shown fraction gives Many.
            if (((visibleFractionalDigits) == 0) &&
                (((integerValue % 100) == 0) ||
                 ((integerValue % 100) == 20) ||
                 ((integerValue % 100) == 40) ||
                 ((integerValue % 100) == 60) ||
                 ((integerValue % 100) == 80)))
            {
                return PluralCase.Few;
            }
            if ((visibleFractionalDigits) != 0)
            {
                return PluralCase.Many;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// Tests run in order Zero, One, Two, Few, Many, so 0 and 1 are settled before any
        /// remainder test. 22 gives Two, 23 gives Few, 21 and 101 give Many, and 5 gives Other.
        /// </summary>
        static PluralCase GetCardinalPluralCase_Rule34(double number)
        {
            double absoluteValue = AbsoluteValue(number);
            if ((absoluteValue) == 0)
            {
                return PluralCase.Zero;
            }
            if ((absoluteValue) == 1)
            {
                return PluralCase.One;
            }
            // With && binding tighter than ||, the % 1000 guard joins only the 1000 to 20000
            // range; the 40000, 60000 and 80000 tests and the 100000 test stand alone. 1000 and
            // 20000 give Two; 21000 fails every clause here.
            if ((absoluteValue % 100) == 2 ||
                (absoluteValue % 100) == 22 ||
                (absoluteValue % 100) == 42 ||
                (absoluteValue % 100) == 62 ||
                (absoluteValue % 100) == 82 ||
                ((absoluteValue % 1000) == 0) &&
                ((absoluteValue % 100000) >= 1000 && (absoluteValue % 100000) <= 20000) ||
                ((absoluteValue % 100000) == 40000) ||
                ((absoluteValue % 100000) == 60000) ||
                ((absoluteValue % 100000) == 80000) ||
                ((absoluteValue) != 0 &&
                 ((absoluteValue % 1000000) == 100000)))
            {
                return PluralCase.Two;
            }
            if ((absoluteValue % 100) == 3 ||
                (absoluteValue % 100) == 23 ||
                (absoluteValue % 100) == 43 ||
                (absoluteValue % 100) == 63 ||
                (absoluteValue % 100) == 83)
            {
                return PluralCase.Few;
            }
            // The != 1 guard pairs with the ending-1 test; since 1 has already returned One, 101
            // and 201 are what reach Many through it.
            if ((((absoluteValue) != 1) && ((absoluteValue % 100) == 1)) ||
                ((absoluteValue % 100) == 21) ||
                ((absoluteValue % 100) == 41) ||
                ((absoluteValue % 100) == 61) ||
                ((absoluteValue % 100) == 81))
            {
                return PluralCase.Many;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// Zero, One and Two need the exact values 0, 1 and 2, so 102 skips Two and, with 102 % 100
        /// equal to 2, also misses Few and gives Other.
        /// </summary>
        static PluralCase GetCardinalPluralCase_Rule35(double number)
        {
            double absoluteValue = AbsoluteValue(number);
            if ((absoluteValue) == 0)
            {
                return PluralCase.Zero;
            }
            if ((absoluteValue) == 1)
            {
                return PluralCase.One;
            }
            if ((absoluteValue) == 2)
            {
                return PluralCase.Two;
            }
            // Last two digits decide for whole values above 2: 103 gives Few, 111 gives Many, 100
            // and 3.5 give Other.
            if (((absoluteValue % 1) == 0) && ((absoluteValue % 100) >= 3) && ((absoluteValue % 100) <= 10))
            {
                return PluralCase.Few;
            }
            if (((absoluteValue % 1) == 0) && ((absoluteValue % 100) >= 11) && ((absoluteValue % 100) <= 99))
            {
                return PluralCase.Many;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// Exact values only: 0, 1, 2, 3 and 6 give Zero, One, Two, Few and Many. 4, 5, 7 and every
        /// value with a remainder test in other rules give Other here.
        /// </summary>
        static PluralCase GetCardinalPluralCase_Rule36(double number)
        {
            double absoluteValue = AbsoluteValue(number);
            if ((absoluteValue) == 0)
            {
                return PluralCase.Zero;
            }
            if ((absoluteValue) == 1)
            {
                return PluralCase.One;
            }
            if ((absoluteValue) == 2)
            {
                return PluralCase.Two;
            }
            if ((absoluteValue) == 3)
            {
                return PluralCase.Few;
            }
            if ((absoluteValue) == 6)
            {
                return PluralCase.Many;
            }
            return PluralCase.Other;
        }
        /// <summary>
        /// Matches localeCode with exact, case-sensitive string patterns in a switch expression,
        /// then passes value unchanged to the chosen rule. Only "pt_PT" carries a region, so
        /// "en_US" or "EN" reach the discard arm and give Other; a null localeCode also reaches the
        /// discard arm rather than throwing.
        /// </summary>
        public static PluralCase GetCardinalPluralCase(string localeCode, double value)
        {
            return localeCode switch
            {
                "bm" or "bo" or "dz" or "id" or "ig" or "ii" or "in" or "ja" or "jbo" or "jv" or "jw" or "kde" or "kea" or "km" or "ko" or "lkt" or "lo" or "ms" or "my" or "nqo" or "osa" or "root" or "sah" or "ses" or "sg" or "su" or "th" or "to" or "vi" or "wo" or "yo" or "yue" or "zh" => GetCardinalPluralCase_Rule1(value),
                "am" or "as" or "bn" or "fa" or "gu" or "hi" or "kn" or "zu" => GetCardinalPluralCase_Rule2(value),
                "ff" or "fr" or "hy" or "kab" => GetCardinalPluralCase_Rule3(value),
                "pt" => GetCardinalPluralCase_Rule4(value),
                "ast" or "ca" or "de" or "en" or "et" or "fi" or "fy" or "gl" or "ia" or "io" or "it" or "ji" or "nl" or "pt_PT" or "sc" or "scn" or "sv" or "sw" or "ur" or "yi" => GetCardinalPluralCase_Rule5(value),
                "si" => GetCardinalPluralCase_Rule6(value),
                "ak" or "bho" or "guw" or "ln" or "mg" or "nso" or "pa" or "ti" or "wa" => GetCardinalPluralCase_Rule7(value),
                "tzm" => GetCardinalPluralCase_Rule8(value),
                "af" or "an" or "asa" or "az" or "bem" or "bez" or "bg" or "brx" or "ce" or "cgg" or "chr" or "ckb" or "dv" or "ee" or "el" or "eo" or "es" or "eu" or "fo" or "fur" or "gsw" or "ha" or "haw" or "hu" or "jgo" or "jmc" or "ka" or "kaj" or "kcg" or "kk" or "kkj" or "kl" or "ks" or "ksb" or "ku" or "ky" or "lb" or "lg" or "mas" or "mgo" or "ml" or "mn" or "mr" or "nah" or "nb" or "nd" or "ne" or "nn" or "nnh" or "no" or "nr" or "ny" or "nyn" or "om" or "or" or "os" or "pap" or "ps" or "rm" or "rof" or "rwk" or "saq" or "sd" or "sdh" or "seh" or "sn" or "so" or "sq" or "ss" or "ssy" or "st" or "syr" or "ta" or "te" or "teo" or "tig" or "tk" or "tn" or "tr" or "ts" or "ug" or "uz" or "ve" or "vo" or "vun" or "wae" or "xh" or "xog" => GetCardinalPluralCase_Rule9(value),
                "da" => GetCardinalPluralCase_Rule10(value),
                "is" => GetCardinalPluralCase_Rule11(value),
                "mk" => GetCardinalPluralCase_Rule12(value),
                "ceb" or "fil" or "tl" => GetCardinalPluralCase_Rule13(value),
                "lv" or "prg" => GetCardinalPluralCase_Rule14(value),
                "lag" => GetCardinalPluralCase_Rule15(value),
                "ksh" => GetCardinalPluralCase_Rule16(value),
                "iu" or "naq" or "se" or "sma" or "smi" or "smj" or "smn" or "sms" => GetCardinalPluralCase_Rule17(value),
                "shi" => GetCardinalPluralCase_Rule18(value),
                "mo" or "ro" => GetCardinalPluralCase_Rule19(value),
                "bs" or "hr" or "sh" or "sr" => GetCardinalPluralCase_Rule20(value),
                "gd" => GetCardinalPluralCase_Rule21(value),
                "sl" => GetCardinalPluralCase_Rule22(value),
                "dsb" or "hsb" => GetCardinalPluralCase_Rule23(value),
                "he" or "iw" => GetCardinalPluralCase_Rule24(value),
                "cs" or "sk" => GetCardinalPluralCase_Rule25(value),
                "pl" => GetCardinalPluralCase_Rule26(value),
                "be" => GetCardinalPluralCase_Rule27(value),
                "lt" => GetCardinalPluralCase_Rule28(value),
                "mt" => GetCardinalPluralCase_Rule29(value),
                "ru" or "uk" => GetCardinalPluralCase_Rule30(value),
                "br" => GetCardinalPluralCase_Rule31(value),
                "ga" => GetCardinalPluralCase_Rule32(value),
                "gv" => GetCardinalPluralCase_Rule33(value),
                "kw" => GetCardinalPluralCase_Rule34(value),
                "ar" or "ars" => GetCardinalPluralCase_Rule35(value),
                "cy" => GetCardinalPluralCase_Rule36(value),
                _ => PluralCase.Other
            };
        }
        /// <summary>
        /// Same exact string matching as GetCardinalPluralCase. There is no "pt_PT" arm here, so it
        /// gives Other through the discard arm, the same result "pt" gets from Rule1. An unknown
        /// code and a Rule1 code both return Other, so the result alone cannot show whether the
        /// code was recognized.
        /// </summary>
        public static PluralCase GetOrdinalPluralCase(string localeCode, double value)
        {
            return localeCode switch
            {
                "af" or "am" or "an" or "ar" or "bg" or "bs" or "ce" or "cs" or "da" or "de" or "dsb" or "el" or "es" or "et" or "eu" or "fa" or "fi" or "fy" or "gl" or "gsw" or "he" or "hr" or "hsb" or "ia" or "id" or "in" or "is" or "iw" or "ja" or "km" or "kn" or "ko" or "ky" or "lt" or "lv" or "ml" or "mn" or "my" or "nb" or "nl" or "pa" or "pl" or "prg" or "ps" or "pt" or "root" or "ru" or "sd" or "sh" or "si" or "sk" or "sl" or "sr" or "sw" or "ta" or "te" or "th" or "tr" or "ur" or "uz" or "yue" or "zh" or "zu" => GetOrdinalPluralCase_Rule1(value),
                "sv" => GetOrdinalPluralCase_Rule2(value),
                "fil" or "fr" or "ga" or "hy" or "lo" or "mo" or "ms" or "ro" or "tl" or "vi" => GetOrdinalPluralCase_Rule3(value),
                "hu" => GetOrdinalPluralCase_Rule4(value),
                "ne" => GetOrdinalPluralCase_Rule5(value),
                "be" => GetOrdinalPluralCase_Rule6(value),
                "uk" => GetOrdinalPluralCase_Rule7(value),
                "tk" => GetOrdinalPluralCase_Rule8(value),
                "kk" => GetOrdinalPluralCase_Rule9(value),
                "it" or "sc" or "scn" => GetOrdinalPluralCase_Rule10(value),
                "ka" => GetOrdinalPluralCase_Rule11(value),
                "sq" => GetOrdinalPluralCase_Rule12(value),
                "kw" => GetOrdinalPluralCase_Rule13(value),
                "en" => GetOrdinalPluralCase_Rule14(value),
                "mr" => GetOrdinalPluralCase_Rule15(value),
                "gd" => GetOrdinalPluralCase_Rule16(value),
                "ca" => GetOrdinalPluralCase_Rule17(value),
                "mk" => GetOrdinalPluralCase_Rule18(value),
                "az" => GetOrdinalPluralCase_Rule19(value),
                "gu" or "hi" => GetOrdinalPluralCase_Rule20(value),
                "as" or "bn" => GetOrdinalPluralCase_Rule21(value),
                "or" => GetOrdinalPluralCase_Rule22(value),
                "cy" => GetOrdinalPluralCase_Rule23(value),
                _ => PluralCase.Other
            };
        }
    }
}
