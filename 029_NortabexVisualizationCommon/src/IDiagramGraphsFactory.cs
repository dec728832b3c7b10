/*
 * Declares one contract for creating the graphs shown on the diagram: the origin, sketches,
 * errors, CNC programs, workpieces and wheels with separate 2D variants, dressers, dimensions,
 * markers and contour labels. Most creators return IDisplayableGraph, while some return a more
 * specific graph interface. Optional parameters set default selection modes, display priorities
 * and deletability, so callers pass them only to change them.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Dimensioning.Common;

namespace Nortabex.Visualization.Common
{
    /// <summary>
    /// creates all the graph-related objects going to the diagram
    /// </summary>
    public interface IDiagramGraphsFactory
    {
        IDisplayableGraph CreateOrigin();

        IDisplayableGraph CreateSketch<T>(IReadOnlyList<ICurve> curves, DisplayPriority displayPriority, SelectionMode selectionMode = SelectionMode.Edge);

        IDisplayableGraph CreateErrorGraph(IReadOnlyList<ICurve> curves);

        /// <summary>
        /// CNC program graphs default to not deletable, while every other creator here that takes
        /// isDeletable defaults it to true.
        /// </summary>
        INcGraph CreateCncProgram(double zOffset, IEnumerable<INumericalControlCurve> ncCurves, bool isDeletable = false);

        IDisplayableGraph CreateOutOfRoundWorkpiece(IEnumerable<ICurve> curves, bool externalGrinding, double width);

        /// <summary>
        /// Unlike the 3D overload, this takes the external flag first, a read-only collection of
        /// curves and no width, and defaults to animation priority.
        /// </summary>
        IDisplayableGraph CreateOutOfRoundWorkpiece2D(bool externalGrinding, IReadOnlyCollection<ICurve> curves, DisplayPriority priority = DisplayPriority.Animation);

        IDisplayableGraph CreateOutOfRoundWheel(IGrindingToolFrameBuilder wheel, IGrindingWheelContainer wheelContainer);

        IDisplayableGraph CreateOutOfRoundWheel2D(double radius);

        IDisplayableGraph CreateProfileWorkpiece(
            bool external,
            bool isFrontal,
            IVector translation,
            IEnumerable<ICurve> curves,
            bool isDeletable = true);

        IDisplayableGraph CreateProfileWorkpiece2D(bool external,
        bool isFrontal,
        IVector translation,
        IEnumerable<ICurve> curves,
        bool isDeletable = true,
        DisplayPriority priority = DisplayPriority.Animation);

        IDisplayableGraph CreateGrindingWheel(IFrameBuilder graph);

        IDisplayableGraph CreateGrindingWheel2D(IFrameBuilder graph, double z = 0);

        IDisplayableGraph CreateProfileWheel(IProfileWheelFrameBuilder grindingWheel, IVector translation, bool isDeletable = true);

        IDisplayableGraph CreateProfileWheel2D(IProfileWheelFrameBuilder grindingWheel, IVector translation, bool isDeletable = true);

        IFrameGraph CreateDresserSketch(IFrameBuilder dresser, int number = -1);

        /// <summary>
        /// The three overloads differ by what accompanies the dimension: an orientation with a
        /// position, a count of decimal places, or an old and new scale.
        /// </summary>
        IDimensionGraph CreateDimensionGraph(int orientation, IPoint position, IDimension dimension);
        IDimensionGraph CreateDimensionGraph(int decimalPlaces, IDimension dimension);
        IDimensionGraph CreateDimensionGraph(double oldScale, double newScale, IDimension dimension);

        /// <summary>
        /// Returns a temporary help graph rather than a contour graph, and defaults to not
        /// capturing.
        /// </summary>
        ITempHelpGraph CreateUnsupportedContour(IReadOnlyList<ICurve> curves, SelectionMode selectionMode = SelectionMode.Edge, bool isCapturing = false);

        /// <summary>
        /// Takes a raw TopoDS shape and returns a plain IDisplayable; by default it is
        /// unselectable, not recordable and not capturing.
        /// </summary>
        IDisplayable CreateGrindingWheelDisplayable(TopoDS.TopoDS_Shape shape, bool isDeletable = true, bool isRecordable = false, bool isCapturing = false, SelectionMode selectionMode = SelectionMode.Unselectable, DisplayPriority priority = DisplayPriority.Animation);

        IDisplayableGraph CreateWorkpieceGraph(IShape shape, SelectionMode selectionMode = SelectionMode.Unselectable, bool isDeletable = true, DisplayPriority priority = DisplayPriority.Animation);

        IDisplayableGraph CreateMarker(IPoint location);

        IDisplayableGraph CreateDresser2D(IFrameBuilder dresserFrameBuilder, double z = 0);

        IDisplayableGraph CreateDresser(IFrameBuilder dresserFrameBuilder);

        IContourLabelGraph CreateContourLabelGraph(IContourLabel contourLabel);

        /// <summary>
        /// Builds from an existing dresser graph plus a vector rather than from a frame builder.
        /// </summary>
        IDisplayableGraph CreateInactiveDresser(IDisplayableGraph dresser, IVector vector);
    }
}
