/*
 * Turns NC curves into C# source text that rebuilds them: one constructor call per curve, and a
 * list initializer for a list. Only the curve, compensation flag and type are written, so a
 * rebuilt curve takes feed and B angle from its curve again and has line index -1.
 */
using Nortabex.Geometry.Common;
using System;
using System.Collections.Generic;
using Nortabex.Geometry.Core.Extensions;

namespace Nortabex.PostProcessor.Classes.NcCurves
{
    public static class NcCurveExtensions
	{
#region Methods

        public static string ToCode(this NcCurve curve)
		{
			return "new NcCurve(" + curve.Curve.ToCode() + ", " + (curve.NeedsToolRadiusCompensation).ToString().ToLower() + ", " + FlagsToCode(curve.Type) + ")";
		}

		public static string ToCode(this List<NcCurve> curves)
		{
			var s = "new List<NcCurve>\r\n" +
					"{\r\n";

			foreach (var c in curves)
			{
				s += c.ToCode() + ",\r\n";
			}

			s += "};";

			return s;
		}

        public static string FlagsToCode(NcCurveType type)
        {
            // A combined value such as Profile | G0 prints as "Profile, G0", and Enum.Parse reads
            // that form back.
            return "(NcCurveType)Enum.Parse(typeof(NcCurveType), \"" + type + "\")";
        }

#endregion Methods
	}

}
