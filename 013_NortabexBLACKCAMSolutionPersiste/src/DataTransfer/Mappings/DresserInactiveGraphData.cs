/*
 * Persistence data type for inactive dresser graphs; it adds no members and passes the shape and
 * curves to the base.
 */
using System.Collections.Generic;
using Nortabex.BLACKCAMSolution.Persistence.Common;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;

namespace Nortabex.BLACKCAMSolution.Persistence.DataTransfer.Mappings
{
	public class DresserInactiveGraphData : DisplayableGraphData
	{
		public DresserInactiveGraphData(DisplayableShapeData displayableShape, IReadOnlyList<CurveData> curvesData)
			: base(displayableShape, curvesData)
		{
		}
	}
}
