/*
 * Declares one operation that takes profile and NC curves, a cutting radius and NC indices, and
 * returns contour curves.
 */
using System.Collections.Generic;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;

namespace Nortabex.ProgramGeneration
{
	public interface IToolArcsDeleter
	{
		[ExcludedFromCodeAnalysis]
		List<IContourCurve> DeleteToolArcs(List<IContourCurve> profileCurves, List<IContourCurve> ncCurves, double cuttingRadius, List<int> ncIndices);
	}
}
