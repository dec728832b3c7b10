/*
 * Declares a factory for temporary graphs: point, snap-point and intersection snap-point marks,
 * each taking a scale with its point, plus help and dimension graphs built from curves.
 */
using Nortabex.Geometry.Common;
using Nortabex.Annotations;
using System.Collections.Generic;

namespace Nortabex.Visualization.Common
{
    [SuppressWarnings("RCS1175", "RCS1194")]
    public interface ITempGraphsFactory
    {
        IDisplayableGraph CreatePointMarkGraph(double scale, IPoint point);

        /// <summary>
        /// Both single-curve creators default to edge selection without capturing.
        /// </summary>
        IDisplayableGraph CreateTempHelpGraph(ICurve curve, SelectionMode selectionMode = SelectionMode.Edge, bool isCapturing = false);

        IDisplayableGraph CreateTempDimensionGraph(ICurve curve, SelectionMode selectionMode = SelectionMode.Edge, bool isCapturing = false);

        IDisplayableGraph CreateTempHelpGraph(IReadOnlyList<ICurve> curves);

        IDisplayableGraph CreateSnapPointGraph(double scale, IPoint snapPoint);

        IDisplayableGraph CreateIntersectionSnapPointGraph(double scale, IPoint point);
    }
}
