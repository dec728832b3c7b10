/*
 * A curve carrying mutable Feed and BAngle values; it reuses the GaCurve of the given curve, so
 * that curve must be a CurveBase or the cast throws.
 */
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;

namespace Nortabex.Geometry.Core.Classes.PropertyCurves
{
	public class ContourCurve : Curve, IContourCurve
	{
		public ContourCurve(double feed, double bAngle, ICurve curve) : base(((CurveBase) curve).GaCurve)
		{
			Feed = feed;
			BAngle = bAngle;
		}


		public double Feed { get; set; }

		public double BAngle { get; set; }
	}
}
