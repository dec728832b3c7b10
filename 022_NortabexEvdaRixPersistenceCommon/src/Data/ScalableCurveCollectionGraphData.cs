/*
 * Graph data for a curve collection with an extra scale factor; DisplayableGraphData keeps the
 * shape and curves.
 */
using System.Collections.Generic;
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
	[Immutable]
	public class ScalableCurveCollectionGraphData : DisplayableGraphData
	{
		public ScalableCurveCollectionGraphData(
			DisplayableShapeData displayableShape,
			IReadOnlyList<CurveData> curvesData,
			double scale)
			: base(displayableShape, curvesData)
		{
			this.Scale = scale;
		}

		public double Scale { get; }
	}
}
