/*
 * Splits an ordered curve list at the first reset curve and again at the first later non-reset
 * curve flagged slave start or hexagonal profile. It returns the global, master and slave ranges
 * as lists that keep the original order.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Annotations;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.DoubleDresser
{
	[ExcludedFromCodeAnalysis]
	public static class DoubleDresserPostProcessorHelper
	{
		public static (
			List<INumericalControlCurve> globalCurves,
			List<INumericalControlCurve> masterCurves,
			List<INumericalControlCurve> slaveCurves)
			GetCurvesForDifferentDressers(List<INumericalControlCurve> curves)
		{
			// A reset curve must exist. With none, FindIndex gives -1 and GetRange(0, -1) throws.
			var indexResetPoint = curves.FindIndex(x => x.Type.HasFlag(NcCurveType.ResetCurve));

			var globalCurves = curves.GetRange(0, indexResetPoint);

			var copperCurves = curves.GetRange(indexResetPoint, curves.Count - indexResetPoint);

			// E.g. [A, R, B, S, C], with R a reset curve and S a slave start, gives global [A],
			// master [R, B] and slave [S, C].
			var index1St = copperCurves.FindIndex(x => !x.Type.HasFlag(NcCurveType.ResetCurve)
				&& (x.Type.HasFlag(NcCurveType.SlaveStart) || x.Type.HasFlag(NcCurveType.HexagonalProfile)));

			// With no such curve the master gets all curves from the reset curve on, and the slave
			// list stays empty.
			var curvesMaster = index1St != -1
				? copperCurves.GetRange(0, index1St)
				: copperCurves;

			var curvesSlave = index1St != -1
				? copperCurves.GetRange(index1St, copperCurves.Count - index1St)
				: new List<INumericalControlCurve>();

			return (globalCurves, curvesMaster, curvesSlave);
		}
	}
}
