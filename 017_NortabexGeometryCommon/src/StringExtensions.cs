/*
 * Converts strings to doubles, either by evaluating them as a formula with FunctionHandler or by
 * lenient parsing of numbers read from files.
 */
using System;
using System.Globalization;
using System.Linq;
using Nortabex.ToolCollection.TCMath.Algorithms;

namespace Nortabex.Geometry.Common
{
    public static class StringExtensions
    {
        public static double EvaluateToDouble(this string str)
        {
            var formulaHandler = new FunctionHandler(str, string.Empty);

            // The result is written out and parsed back in the current culture. If parsing fails,
            // the value is 0.
            double.TryParse(formulaHandler.Evaluate(0).ToString(CultureInfo.CurrentCulture), out var resultingDouble);

            return resultingDouble;
        }

        public static double ToDoubleForFileReading(this string str)
        {
            var trimmed = str.Trim();

            // Exactly one comma is treated as a decimal comma: " 3,5 " becomes 3.5 and "1,234"
            // becomes 1.234. Text that cannot be parsed gives 0.
            if (trimmed.Count(x => x == ',') == 1)
            {
                trimmed = trimmed.Replace(",", ".");
            }

            var canParse = double.TryParse(trimmed, NumberStyles.Any, CultureInfo.InvariantCulture, out var result);

            return canParse ? result : 0.0;
        }
    }
}
