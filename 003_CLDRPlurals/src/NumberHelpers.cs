using System;
using System.Globalization;

namespace CLDRPlurals
{
    /// <summary>
    /// The CLDR plural operands of a number, read from its plain decimal text (invariant culture,
    /// never exponent form). A double keeps no trailing zeros, so v equals w and f equals t.
    /// </summary>
    internal static class NumberHelpers
    {
        /// <summary>CLDR n: the absolute value.</summary>
        public static double AbsoluteValue(double value)
        {
            return Math.Abs(value);
        }

        /// <summary>CLDR i: the integer digits of the absolute value.</summary>
        public static int IntegerValue(double value)
        {
            return (int)Math.Truncate(Math.Abs(value));
        }

        /// <summary>CLDR v (with trailing zeros) or w (without); the same for a double.</summary>
        public static int VisibleFractionalDigits(double value, bool withTrailingZeros)
        {
            return FractionDigits(value).Length;
        }

        /// <summary>CLDR f: the visible fraction digits read as a whole number, 0 when there are none.
        /// Past nine digits only the last nine are kept, which keeps f % 10 and f % 100.</summary>
        public static int FractionalValue(double value)
        {
            string digits = FractionDigits(value);
            if (digits.Length > 9)
            {
                digits = digits.Substring(digits.Length - 9);
            }
            return digits.Length == 0 ? 0 : int.Parse(digits, CultureInfo.InvariantCulture);
        }

        static string FractionDigits(double value)
        {
            double abs = Math.Abs(value);
            // decimal gives the plain text without exponent, rounded to about 15 significant digits;
            // it can't hold values past 7.9e28, which are whole numbers anyway.
            string text = abs < 7.9e28
                ? ((decimal)abs).ToString(CultureInfo.InvariantCulture)
                : "0";
            int dot = text.IndexOf('.');
            return dot < 0 ? string.Empty : text.Substring(dot + 1);
        }
    }
}
