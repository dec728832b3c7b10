/*
 * Builds short-lived helper graphs at the highest display priority: snap markers, intersection
 * snap markers, point crosses, help curves and dimension curves. Marker sizes scale linearly with
 * the scale argument. The snap variants build a small face around the point, and the graph's
 * curves are extracted back from the displayed shape.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.Shapes;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Visualization.DisplayableGraphs;
using Nortabex.Visualization.Common;
using TopoDS;

namespace Nortabex.Geometry.Visualization
{
    public class TempGraphsFactory : ITempGraphsFactory
    {
        /// <summary>
        /// The face radius is 3·scale/4, because CreateSnapPointFace divides by four. For example,
        /// scale 2 passes 6 and gives a 1.5 radius disc.
        /// </summary>
        public IDisplayableGraph CreateSnapPointGraph(double scale, IPoint point)
        {
            TopoDS_Shape CreateSnapPointShape()
            {
                return CreateSnapPointFace(3 * scale, point).Shape;
            }

            var ss = CreateSnapPointShape();
            var displayable =
                new DisplayableShape(DisplayPriority.Highest, ss, false, false, SelectionMode.None, true, false, false, 0d);
            // The AIS shape's angle and deviation are set to 0.1 before the graph wraps it. The
            // intersection snap marker uses the same value.
            displayable.AisShape.SetAngleAndDeviation(0.1);
            return new TempHelpGraph(displayable, ss.ToCurves<ICurve>().ToList());
        }

        public IDisplayableGraph CreateIntersectionSnapPointGraph(double scale, IPoint point)
        {
            TopoDS_Shape CreateSnapPointShape()
            {
                var r = 3 * scale;
                // The extra arc has the full radius r while the face uses r/4, so the outer ring
                // is four times the inner disc's radius.
                return CreateSnapPointFace(r, point).Shape.ToCompoundAdd(new Arc(point, r));
            }

            var ss = CreateSnapPointShape();
            var displayable = new DisplayableShape(DisplayPriority.Highest, ss, false, false, SelectionMode.None, true, false, false, 0d);
            displayable.AisShape.SetAngleAndDeviation(0.1);
            return new TempHelpGraph(displayable, ss.ToCurves<ICurve>().ToList());
        }

        public IDisplayableGraph CreatePointMarkGraph(double scale, IPoint point)
        {
            // Two diagonals of half-extent 2·scale form an X, and Z is forced to 0. For example,
            // point (10,5) and scale 1 give lines (8,3)-(12,7) and (8,7)-(12,3).
            var length = 2 * scale;
            var curves = new List <ICurve>()
            {
                new Line(new Core.Classes.Point(point.X - length, point.Y - length, 0), new Core.Classes.Point(point.X + length, point.Y + length, 0)),
                new Line(new Core.Classes.Point(point.X - length, point.Y + length, 0), new Core.Classes.Point(point.X + length, point.Y - length, 0))
            };
            return CreateTempHelpGraph(curves);
        }

        public IDisplayableGraph CreateTempHelpGraph(ICurve curve, SelectionMode selectionMode = SelectionMode.Curve, bool isCapturing = false)
        {
            var displayable =
                new DisplayableShape(DisplayPriority.Highest, curve, false, false, selectionMode, true, isCapturing, false, 0d);

            return new TempHelpGraph(displayable, curve);
        }

        /// <summary>
        /// The display settings match CreateTempHelpGraph for a single curve. Only the graph type
        /// differs, so callers choose the type that suits the curve.
        /// </summary>
        public IDisplayableGraph CreateTempDimensionGraph(ICurve curve, SelectionMode selectionMode = SelectionMode.Curve, bool isCapturing = false)
        {
            var displayable =
                new DisplayableShape(DisplayPriority.Highest, curve, false, false, selectionMode, true, isCapturing, false, 0d);

            return new TempDimensionGraph(displayable, curve);
        }

        public IDisplayableGraph CreateTempHelpGraph(IReadOnlyList<ICurve> curves)
        {
            // Unlike the single-curve overload, selection is fixed to None and capturing is off.
            var displayable = new DisplayableShape(DisplayPriority.Highest, curves, false, false, SelectionMode.None, true, false, false, 0d);
            return new TempHelpGraph(displayable, curves);
        }

        /// <summary>
        /// The face is bounded by a single arc of radius/4 around the point.
        /// </summary>
        private static Face CreateSnapPointFace(double radius, IPoint point)
        {
            return new Face(new List<ICurve>()
            {
                new Arc(point, radius/4)
            });
        }
    }
}
