/*
 * Holds the three pieces produced for one corner, stored in path order: extension of curve1,
 * connection arc, extension of curve2. Curves returns a new list of only the slots that were
 * filled, in that same order.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Tools.Offset
{
	public class CornerOffsetCurves
	{
		private List<IContourCurve> _curveList;

		public CornerOffsetCurves()
		{
			_curveList = new List<IContourCurve> { null, null, null };
		}

		public IContourCurve OffsetCurve1
		{
			get => _curveList[0];
			set => _curveList[0] = value;
		}

		public IContourCurve Connection
		{
			get => _curveList[1];
			set => _curveList[1] = value;
		}

		public IContourCurve OffsetCurve2
		{
			get => _curveList[2];
			set => _curveList[2] = value;
		}

		public List<IContourCurve> Curves => _curveList.Where(c => c!=null).ToList();
	}
}
