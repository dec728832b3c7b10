/*
 * Builds contour graphs, each pairing a contour-priority displayable of a curve with a property
 * curve made from that same curve. The list and shape overloads send every item through the
 * single-curve overload, so all of them share one construction path.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Visualization.DisplayableGraphs;
using Nortabex.Visualization.Common;
using TopoDS;

namespace Nortabex.Geometry.Visualization.Construction
{
    public partial class ContourGraphsFactory : IContourGraphsFactory
    {
        public IContourGraph CreateContour(ICurve curve, SelectionMode selectionMode = SelectionMode.Curve, bool isDeletable = true, bool isCapturing = true)
        {
            var displayable = new DisplayableShape(DisplayPriority.Contour, curve, selectionMode: selectionMode, isDeletable: isDeletable, isCapturing: isCapturing);

            return new ContourGraph(displayable, PropertyCurveFactory.CreateContourCurve(curve));
        }

        public IReadOnlyList<IContourGraph> CreateContour(IEnumerable<ICurve> curves, SelectionMode selectionMode = SelectionMode.Curve, bool isDeletable = true, bool isCapturing = true)
        {
            // ToList runs the projection at once, so every graph exists when the method returns,
            // and the list order follows the input.
            return curves.Select(x => CreateContour(x, selectionMode, isDeletable, isCapturing)).ToList();
        }

        public IReadOnlyList<IContourGraph> CreateContour(List<TopoDS_Shape> shapes)
        {
            // Each shape is converted with ToCurve<ICurve> first, and the curve-selectable,
            // deletable, capturing defaults are passed explicitly.
            return shapes.Select(x => CreateContour(x.ToCurve<ICurve>(), SelectionMode.Curve, true, true)).ToList();
        }
    }
}
