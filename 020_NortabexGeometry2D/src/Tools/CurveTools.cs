using System;
using System.Collections.Generic;
using System.Linq;

using Nortabex.Geometry.Common;

namespace Nortabex.Geometry2D.Tools
{
	/// <summary>
	/// Tool set for ICurve2D.
	/// </summary>
	public static class CurveTools
	{
		/// <summary>
		/// Checks if the given curve list forms a closed curve.
		/// </summary>
		/// <param name="curves">The curve list.</param>
		/// <returns>true if the curves chain and form a closed loop.</returns>
		public static Boolean IsClosed(IReadOnlyList<ICurve2D> curves)
		{
			// Index (i + 1) % Count wraps the last curve back to the first, so one pass checks
			// every joint including the closing one; an empty list returns true.
			return !curves
				.Where((x, i) => !x.EndPoint.IsEqual(curves[(i + 1) % curves.Count].StartPoint, 1e-12))
				.Any();
		}
	}
}
