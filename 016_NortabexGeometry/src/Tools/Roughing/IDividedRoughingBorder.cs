/*
 * Declares a roughing border that exposes its border curves, its divided curves, horizontal lines
 * grouped into lists, and an integer id.
 */
using System;
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Tools.OutOfRoundGrindingAnalysis;
using Nortabex.Geometry.Tools.Profiling.Interfaces;
using Nortabex.Geometry.Tools.Rounding;
using Nortabex.Geometry2D.Classes;
using Math = System.Math;

namespace Nortabex.Geometry.Tools.Roughing
{
	public interface IDividedRoughingBorder
	{
		List<ICurve> DividedRoughingBorderCurves { get; }
		List<List<ICurve2D>> HorizontalLinesWithinBorder { get; }
		List<ICurve> RoughingBorder { get; }

		/// <summary>
		/// Mirror returns an IDividedRoughingBorder instead of void, so the caller should keep the
		/// returned value.
		/// </summary>
		IDividedRoughingBorder Mirror(ISimpleAxis mirrorAxis);

		int BorderId { get; }
	}
}
