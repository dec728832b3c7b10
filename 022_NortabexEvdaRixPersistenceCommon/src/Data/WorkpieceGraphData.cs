/*
 * Workpiece graph data that adds no members; the constructor hands the shape and curves to
 * DisplayableGraphData unchanged.
 */
using System.Collections.Generic;
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
	[Immutable]
	public class WorkpieceGraphData : DisplayableGraphData
	{
		public WorkpieceGraphData(DisplayableShapeData displayableShape, IReadOnlyList<CurveData> curvesData)
			: base(displayableShape, curvesData)
		{
		}
	}
}
