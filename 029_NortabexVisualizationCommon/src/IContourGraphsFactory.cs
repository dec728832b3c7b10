/*
 * Declares a factory contract for contour graphs: it builds one contour from a single curve, or a
 * read-only list from several curves or from TopoDS shapes.
 */
using System.Collections.Generic;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;

namespace Nortabex.Visualization.Common
{
    [ExcludedFromCodeAnalysis]
    public interface IContourGraphsFactory
    {
        /// <summary>
        /// Unless overridden, contours use edge selection and are deletable and capturing.
        /// </summary>
        IContourGraph CreateContour(ICurve curve, SelectionMode selectionMode = SelectionMode.Edge, bool isDeletable = true, bool isCapturing = true);

        IReadOnlyList<IContourGraph> CreateContour(List<TopoDS.TopoDS_Shape> shapes);

        IReadOnlyList<IContourGraph> CreateContour(IEnumerable<ICurve> curves, SelectionMode selectionMode = SelectionMode.Edge, bool isDeletable = true, bool isCapturing = true);
    }
}
