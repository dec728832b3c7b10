/*
 * Extension helpers for doubles and ints: formatting in the invariant or the current culture,
 * infinity and tolerance checks, rounding, and thin wrappers over Math.Sqrt and Math.Pow.
 */
using System;
using System.Globalization;

namespace Nortabex.Geometry.Common
{
    public static class NumberExtensions
    {
        /// <summary>
        /// A null or empty format falls back to plain invariant ToString. Otherwise format is a
        /// composite format string, so 1.5 with "{0:F3}" gives "1.500". Text that has no {0} item
        /// comes back without the value.
        /// </summary>
        public static string ToInvariantCultureString(this double value, string format)
        {
            return string.IsNullOrEmpty(format) ? ToInvariantCultureString(value) : string.Format(CultureInfo.InvariantCulture, format, value);
        }

        public static string ToInvariantCultureString(this double value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Same as above, but in the current culture, so "{0:F1}" turns 1.5 into 1,5 under a
        /// culture that uses a decimal comma.
        /// </summary>
        public static string ToCurrentCultureString(this double value, string format)
        {
            return string.IsNullOrEmpty(format) ? ToCurrentCultureString(value) : string.Format(CultureInfo.CurrentCulture, format, value);
        }

        public static string ToCurrentCultureString(this double value)
        {
            return value.ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// True for both positive and negative infinity; false for NaN.
        /// </summary>
        public static bool IsInfinite(this double number)
        {
            return double.IsInfinity(number);
        }

        /// <summary>Rounds to the digits; a negative number of digits keeps full precision.</summary>
        public static double RoundTo(this double value, int digits) => digits < 0 ? value : Math.Round(value, digits);

        /// <summary>
        /// The difference must be strictly below precision. With the default 1e-10, 1.0 and
        /// 1.00000000001 count as equal, but a difference of exactly the precision counts as
        /// unequal.
        /// </summary>
        public static bool IsEqual(this double number, double otherNumber, double precision = Constants2D.FineLinearTolerance)
        {
            return Math.Abs(number - otherNumber) < precision;
        }

        public static double Square(this double number)
        {
            return number * number;
        }

        public static double Root(this int number)
        {
            return Math.Sqrt(number);
        }

        /// <summary>
        /// A negative input gives NaN, as Math.Sqrt does.
        /// </summary>
        public static double Root(this double number)
        {
            return Math.Sqrt(number);
        }

        public static double Pow(this int number, double exponent)
        {
            return Math.Pow(number, exponent);
        }

        public static double Pow(this double number, double exponent)
        {
            return Math.Pow(number, exponent);
        }
    }
}
