/*
 * Turns pixel positions into view points and snap points, finds nearby curves and help curves, and
 * removes the current snap point. Snap results come as two flags plus the point.
 */
using Nortabex.Geometry.Common;
using System;
using System.Collections.Generic;

namespace Nortabex.Visualization.Common
{
	public interface ISnapPointHandler
	{
		IPoint GetViewPoint(int x, int y);
		IPoint DisplayAndGetSnapPoint(int x, int y);
		ValueTuple<bool, bool, IPoint> GetSnapPoint(int x, int y);
		List<ICurve> GetNearCurves(IPoint coordinates);
		List<ICurve> GetNearHelpCurves(IPoint coordinates);
		ValueTuple<bool, bool, IPoint> GetSnapPointForNearCurves(IPoint coordinates);
		void DeleteCurrentSnapPoint();
	}
}
