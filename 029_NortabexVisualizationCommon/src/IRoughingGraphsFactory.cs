/*
 * Declares how roughing faces, grinding wheels and wheel profiles become displayable graphs; the
 * interface fixes only the inputs and the shapes of the results.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;
using TopoDS;

namespace Nortabex.Visualization.Common
{
	public interface IRoughingGraphsFactory
	{
		IReadOnlyList<IDisplayableGraph> CreateRoughingFaceGraphForWheel(
			IEnumerable<IShape> roughingFaces, GrindingWheel grindingWheel, IVector translation);

		IReadOnlyList<IDisplayableGraph> CreateRoughingFaceGraphForWheel2D(
			IEnumerable<IShape> roughingFaces, GrindingWheel grindingWheel, IVector translation);

        IDisplayableGraph CreateWheelFrameFaceInRoughingMode(GrindingWheel wheel);
		/// <summary>
		/// Overload that takes explicit profile curves along with the wheel.
		/// </summary>
		IDisplayableGraph CreateWheelFrameFaceInRoughingMode(GrindingWheel wheel, IEnumerable<ICurve> profile);
		/// <summary>
		/// Takes raw TopoDS shapes instead of IShape and returns a plain sequence rather than an
		/// indexed read-only list.
		/// </summary>
		IEnumerable<IDisplayableGraph> CreateRoughingFaceGraph(IEnumerable<TopoDS_Shape> shapes);
	}
}
