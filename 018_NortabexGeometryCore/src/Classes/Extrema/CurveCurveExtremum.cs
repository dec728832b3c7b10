/*
 * Holds one result of measuring between two curves: the point found on each curve, the distance
 * between them, and each point's parameter on its own curve, all fixed at construction.
 */
using Nortabex.Annotations;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Core.Classes.Extrema
{
	[Immutable]
	public class CurveCurveExtremum
	{
		public CurveCurveExtremum(Point curvePoint, Point otherCurvePoint, double distance, double curveParameter, double otherCurveParameter)
		{
			CurvePoint = curvePoint;
			OtherCurvePoint = otherCurvePoint;
			Distance = distance;
			CurveParameter = curveParameter;
			OtherCurveParameter = otherCurveParameter;
		}


		public Point CurvePoint { get; }

		public Point OtherCurvePoint { get; }

		public double Distance { get; }

		public double CurveParameter { get; }

		public double OtherCurveParameter { get; }
	}
}
