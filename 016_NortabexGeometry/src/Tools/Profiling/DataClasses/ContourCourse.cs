/*
 * Names four contour course values, numbered 0 for Rising through 3 for Both.
 */
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Math = System.Math;

namespace Nortabex.Geometry.Tools.Profiling.DataClasses
{
	public enum ContourCourse
	{
		Rising,
		Falling,
		Straight,
		Both
	}
}
