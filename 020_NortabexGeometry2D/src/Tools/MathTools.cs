using System;
using System.Globalization;
using Nortabex.Annotations;

namespace Nortabex.Geometry2D.Tools
{
    [ExcludedFromCodeAnalysis]
    public static class MathTools
    {
        public static double ComputeMagnitude(double x, double y, double z)
        {
            return Math.Sqrt(x * x + y * y + z * z);
        }

        public static string RoundCoordinates(int digits, double x, double y, double z)
        {
            return RoundDouble(x, digits) + "," + RoundDouble(y, digits) + "," + RoundDouble(z, digits);
        }

        public static string RoundCoordinates(int digits, double x, double y)
        {
            return RoundDouble(x, digits) + "," + RoundDouble(y, digits);
        }

        public static string ToString(this double doubleVariable, int digits)
        {
            return RoundDouble(doubleVariable, digits);
        }

        /// <summary>
        /// -1 requests G17, enough digits to round-trip a double. Other negative values are
        /// rejected. Output uses the invariant culture, so the decimal separator is always a point
        /// and cannot clash with the "," delimiter.
        /// </summary>
        public static string RoundDouble(this double x, int digits)
        {
            if (digits < -1) throw new NotSupportedException();
            return digits == -1 ? x.ToString("G17", CultureInfo.InvariantCulture) : x.ToString("G" + digits, CultureInfo.InvariantCulture);
        }
    }
}
