/*
 * Records one endpoint of a curve (its start when isStart is true, otherwise its end), the curve's
 * index in a list, and the distance from that endpoint to a fixed reference point, all set once in
 * the constructor.
 */
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Core.Classes
{
	public class CurveDataSet
	{
		public CurveDataSet(ICurve curve, int indexInList, bool isStart)
		{
			Curve = curve;
			IndexInList = indexInList;
			IsStart = isStart;
			Point = isStart ? curve.StartPoint : curve.EndPoint;
			DistanceToVirtualPoint = GetDistanceToVirtualPoint(Point);
		}


		public ICurve Curve { get; }

		public int IndexInList { get; }

		public IPoint Point { get; }

		public bool IsStart { get; }

		public double DistanceToVirtualPoint { get; }

		/// <summary>
		/// Measures from the same hard-coded point on every call, so the results can only be
		/// compared with each other.
		/// </summary>
		public static double GetDistanceToVirtualPoint(IPoint point)
		{
			var virtualPoint = new Point(6.54321, 1.23456, 7.65432);
			return virtualPoint.Distance(point);
		}
	}
}
