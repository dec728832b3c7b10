/*
 * Builds temporary graphs: point, snap and intersection markers sized by a scale, help graphs from
 * one curve or several, and a dimension graph tagged with a Guid.
 */
using Nortabex.Geometry.Common;
using System;
using System.Collections.Generic;

namespace Nortabex.Visualization.Common
{
	public interface ITempGraphFactory
	{
		IDisplayableGraph CreatePointMarkGraph(double scale, IPoint point);

		IDisplayableGraph CreateTempHelpGraph(ICurve curve);

		IDisplayableGraph CreateTempDimensionGraph(ICurve curve, Guid guid);

		IDisplayableGraph CreateTempHelpGraph(IReadOnlyList<ICurve> curves);

		IDisplayableGraph CreateSnapPointGraph(double scale, IPoint snapPoint);

		IDisplayableGraph CreateIntersectionSnapPointGraph(double scale, IPoint point);
	}
}
