/*
 * Declares track builders for the left and the right side with identical signatures. Each returns
 * a tuple of profile curves and track parts.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Tools.Profiling.DataClasses;

namespace Nortabex.Geometry.Tools.Profiling.Interfaces
{
	/// <summary>
	/// Callers choose the side by which method they call, since no side flag is passed.
	/// </summary>
	public interface ITrackCreator
	{
		(List<IContourCurve> profile, List<TrackParts> Track) CreateOnLeftSide(
			List<ICurveContactChangeData> curveContactChangeDatas, IProfilingTool tool, List<IContourCurve> profile);

		(List<IContourCurve> profile, List<TrackParts> Track) CreateOnRightSide(
			List<ICurveContactChangeData> curveContactChangeDatas, IProfilingTool tool, List<IContourCurve> profile);
	}
}
