/*
 * Wheel graph data with no members of its own; the shape and curves go to DisplayableGraphData.
 */
using System.Collections.Generic;
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
	[Immutable]
	public class WheelGraphData : DisplayableGraphData
	{
		public WheelGraphData(DisplayableShapeData displayableShape, IReadOnlyList<CurveData> curvesData)
			: base(displayableShape, curvesData)
		{
		}
	}
}
