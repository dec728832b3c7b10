/*
 * Holds the result of rounding one corner: the trimmed first curve, the connecting element and the
 * trimmed second curve, any of which may be null. CurvesNotNull keeps the non-null ones in that
 * order, and IsEmpty is true when none remain.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Tools.Rounding {

	public class RoundedCorner : IRoundedCorner
	{
		public RoundedCorner() : this(null, null, null) { }

		public RoundedCorner(ICurve curve1, ICurve roundingElement, ICurve curve2)
		{
			Curve1 = curve1;
			RoundingElement = roundingElement;
			Curve2 = curve2;
			CurvesNotNull = new List<ICurve>() { Curve1, RoundingElement, Curve2}.Where(c => c != null).ToList();
		}

		public ICurve Curve1 { get; }

		public ICurve RoundingElement { get; }

		public ICurve Curve2 { get; }

		public List<ICurve> CurvesNotNull { get; }

		public bool IsEmpty => CurvesNotNull.Count == 0;
	}
}
