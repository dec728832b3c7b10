/*
 * Creates the graphs that the diagrams show: the origin and error markers, CNC program paths,
 * workpieces and grinding wheels for out-of-round and profile grinding, dressers, dimensions,
 * contour labels and animation contours. Most shapes have a 3D method and a 2D counterpart.
 * Several 2D methods take forAnimation to build the variant used in animation, and some take a z
 * value that defaults to 0.
 */
using Nortabex.Annotations;
using Nortabex.Dimensioning.Common;
using Nortabex.Geometry.Common;
using System;
using System.Collections.Generic;

namespace Nortabex.Visualization.Common
{
	[ExcludedFromCodeAnalysis]
	public interface IDiagramGraphFactory
	{
		IDisplayableGraph CreateOrigin();

		IDisplayableGraph CreateErrorGraph(IReadOnlyList<ICurve> curves);

		INcGraph CreateCncProgram(double zOffset, IEnumerable<INumericalControlCurve> ncCurves, bool isMoving);

		IDisplayableGraph CreateOutOfRoundWorkpiece(IEnumerable<ICurve> curves, bool externalGrinding, double width);

		/// <summary>
		/// The 2D out-of-round workpiece takes its grinding flag before the curves, which is the
		/// reverse of the 3D form, and it takes a read-only collection.
		/// </summary>
		IDisplayableGraph CreateOutOfRoundWorkpiece2D(bool externalGrinding, IReadOnlyCollection<ICurve> curve, bool forAnimation);

		IDisplayableGraph CreateOutOfRoundWheel(IGrindingToolFrameBuilder wheel, IGrindingWheelContainer wheelContainer);

		IDisplayableGraph CreateOutOfRoundWheel2D(double radius);

		IDisplayableGraph CreateProfileWorkpiece(bool external, bool isFrontal, IVector translation, IEnumerable<ICurve> curves);

		IDisplayableGraph CreateProfileWorkpiece2D(bool external, bool isFrontal, IVector translation, IEnumerable<ICurve> curves, bool forAnimation);

		IDisplayableGraph CreateGrindingWheel(IFrameBuilder graph);

		IDisplayableGraph CreateGrindingWheel2D(IFrameBuilder graph, bool forAnimation, double z = 0d);

		IDisplayableGraph CreateProfileWheel(IProfileWheelFrameBuilder grindingWheel, IVector translation);

		IDisplayableGraph CreateProfileWheel2D(IProfileWheelFrameBuilder grindingWheel, IVector translation);

		IFrameGraph CreateDresserSketch(IFrameBuilder dresser, int number = -1);

		/// <summary>
		/// The dimension overloads differ by input: a Guid, a display scale with orientation and
		/// position, a decimal-place count, or base and display scales. The WithSameGuid variant
		/// adds a Guid to that last form.
		/// </summary>
		IDimensionGraph CreateDimensionGraph(IDimension dimension, Guid guid);
		IDimensionGraph CreateDimensionGraph(double displayScale, int orientation, IPoint position, IDimension dimension);
		IDimensionGraph CreateDimensionGraph(int decimalPlaces, IDimension dimension);
		IDimensionGraph CreateDimensionGraph(double baseScale, double displayScale, IDimension dimension);
		IDimensionGraph CreateDimensionGraphWithSameGuid(double baseScale, double displayScale, IDimension dimension, Guid guid);

		ITempHelpGraph CreateUnsupportedContour(IReadOnlyList<ICurve> curves);

		IWorkpieceGraph CreateWorkpieceGraph(IShape shape);

		IDisplayableGraph CreateAnimationTcpMarker(IPoint location);

		IDisplayableGraph CreateDresser2D(IFrameBuilder dresserFrameBuilder, bool forAnimation, double z = 0d);

		IDisplayableGraph CreateDresser(IFrameBuilder dresserFrameBuilder, bool forAnimation);

		IContourLabelGraph CreateContourLabelGraph(IContourLabel contourLabel);

		/// <summary>
		/// Builds an inactive dresser from an existing dresser graph and a vector instead of from a
		/// frame builder.
		/// </summary>
		IDisplayableGraph CreateInactiveDresser(IDisplayableGraph dresser, IVector vector);

		IDisplayableGraph CreateNotCapturingFrame(IReadOnlyList<ICurve> curves);

		/// <summary>
		/// The animation contour comes from one curve or from a list, with isMoving as in the other
		/// animation builders.
		/// </summary>
		IContourGraph CreateContourGraphForAnimation(ICurve curve, bool isMoving);

		IContourGraph CreateContourGraphForAnimation(IReadOnlyList<ICurve> curves, bool isMoving);
	}
}
