using System;
using Nortabex.Geometry.Classes;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Tools.Dividing;
using Nortabex.Geometry.Tools.ExportStrokeValues;
using Nortabex.Geometry2D.Classes;
using Math = System.Math;

namespace Nortabex.Geometry.Tools.Converting
{
	/// <summary>
	/// Kind of biarc fitted between two points, including the straight-line case.
	/// </summary>
	public enum BiarcShapeType
	{
		CShape,
		SShape,
		Line,
	}
}
