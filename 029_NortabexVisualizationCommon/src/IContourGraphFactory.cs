/*
 * Builds contour graphs from one curve, from curve sequences or from OpenCASCADE shapes, in
 * variants that differ in selectability, capturing, or use in animation.
 */
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using System.Collections.Generic;

namespace Nortabex.Visualization.Common
{
	[ExcludedFromCodeAnalysis]
	public interface IContourGraphFactory
	{
		IContourGraph CreateContour(ICurve curve);
		IContourGraph CreateContourNotSelectableNotCapturing(ICurve curve);
		IContourGraph CreateContourCapturingOnly(ICurve curve);
		IContourGraph CreateContourForAnimation(ICurve curve, bool isMoving);
		/// <summary>
		/// Takes a mutable List of TopoDS shapes, while the curve overloads accept any sequence.
		/// </summary>
		IReadOnlyList<IContourGraph> CreateContour(List<TopoDS.TopoDS_Shape> shapes);
		IReadOnlyList<IContourGraph> CreateContour(IEnumerable<ICurve> curves);
		IReadOnlyList<IContourGraph> CreateContourNotSelectableNotCapturing(IEnumerable<ICurve> curves);
		IReadOnlyList<IContourGraph> CreateContourCapturingOnly(IEnumerable<ICurve> curves);
	}
}
