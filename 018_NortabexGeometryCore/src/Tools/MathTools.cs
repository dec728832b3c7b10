/*
 * Static helpers for a 3D vector length and for writing three coordinates as one comma-separated,
 * culture-invariant string.
 */
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using System;

namespace Nortabex.Geometry.Core.Tools
{
	[ExcludedFromCodeAnalysis]
	public static class MathTools
	{
		#region Methods

		public static double ComputeMagnitude(double x, double y, double z) => Math.Sqrt((x * x) + (y * y) + (z * z));

		public static string RoundCoordinates(int digits, double x, double y, double z)
		{
			// Math.Round takes 0 to 15 digits, so 16 or more skips rounding and prints full
			// values; a negative count makes Math.Round throw.
			if (digits < 16)
				return $"{Math.Round(x, digits).ToInvariantCultureString()},{Math.Round(y, digits).ToInvariantCultureString()},{Math.Round(z, digits).ToInvariantCultureString()}";
			return FormattableString.Invariant($"{x},{y},{z}");
		}

		#endregion Methods
	}
}
