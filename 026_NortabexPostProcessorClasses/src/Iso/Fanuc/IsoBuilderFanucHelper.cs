using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using System;
using Arc = Nortabex.Geometry.Core.Classes.Curves.Arc;

namespace Nortabex.PostProcessor.Classes.Iso.Fanuc
{
	public static class IsoBuilderFanucHelper
	{
        [ExcludedFromCodeAnalysis]
        public static IsoFanucOutOfRoundDataLine GetArcData(ContourArc arc)
		{
			// Chord length between the arc ends, used for the arc height below.
			Double chordLength = arc.StartPoint.Distance(arc.EndPoint);
			// Sagitta h = r - sqrt(r^2 - (c/2)^2); for example r=5 and c=8 give h=5-3=2.
			Double h = arc.Radius - Math.Pow(Math.Pow(arc.Radius, 2) - (Math.Pow(chordLength / 2, 2)), 0.5);

			Double arcDegrees = arc.End- arc.Start;

			// Wraps the sweep into the positive range when the end angle is below the start angle.
			if (arcDegrees < 0) arcDegrees = arcDegrees + 2 * Math.PI;

			// For a sweep over pi the height is measured past the center, so r is added; this uses
			// the long-side height 2r - h, e.g. 10-2=8 for the example above.
			if (arcDegrees > Math.PI)
			{
				h = 2 * arc.Radius - h;
			}

			// Normal at the arc midpoint, unit length.
			IVector normal = arc.MiddlePointTangentNormal.Normal.Normalize();

			h = arc.RotationDirection == Geometry.Common.Direction.ClockWise ? -h : h; // According to the fanuc ini programming manual: positive for left side (counter clockwise), negative for right side (clockwise)
			return new IsoFanucOutOfRoundDataLine(
				arc.EndPoint.X,
				arc.EndPoint.Y,
				h,
				normal.X,
				normal.Y
				);
        }

		public static String ProgramHeaderString()
		{
			return "%";
		}

		public static String ProgramFooterString()
		{
			return "%";
		}
	}
}
