/*
 * Graph data that adds nothing to DisplayableGraphData; it passes the shape and curves straight
 * through.
 */
using System.Collections.Generic;
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
	[Immutable]
	public class TempHelpGraphData : DisplayableGraphData
	{
		public TempHelpGraphData(DisplayableShapeData displayableShape, IReadOnlyList<CurveData> curvesData)
			: base(displayableShape, curvesData)
		{
		}
	}
}
