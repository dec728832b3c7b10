/*
 * Slices a profiling tool's contact outline into horizontal segments after moving its tool centre
 * point to the origin in X and Y. From the outline's lowest Y, a horizontal line is cut against
 * the outline every stepWidth up to depth above that minimum. Each usable crossing pair becomes
 * one Line2D, listed bottom to top.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.Extrema;
using Nortabex.Geometry.Core.Data;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Extensions.Extrema;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Geometry.Tools.Roughing.CollisionPrevention
{
    public static class CollisionPreventionTools
    {
        public static List<ICurve2D> SliceProfilingTool(IProfilingTool tool, double stepWidth, double depth)
        {
            var slicedTool = new List<ICurve2D>();
            var translation = new Vector(-tool.Tcp.X, -tool.Tcp.Y, 0);

            var toolOnOrigin = tool.ContactGeometry.Select(x => x.Translate(translation)).ToList();

            ExtremumCollection extrema = toolOnOrigin.GetExtrema(ExtremumSelectorStore.YSelector);

            var currentY = extrema.Minimum.Y;
            // stepWidth must be positive or the loop never ends. Example: minimum Y 0, depth 1,
            // stepWidth 0.25 samples Y 0, 0.25, 0.5, 0.75 and 1; repeated addition can push the
            // last value just past the limit so it is skipped.
            while (currentY <= extrema.Minimum.Y + depth)
            {
                var intersectionLine = new Line(new Point(-1000, currentY, 0), new Point(1000, currentY, 0));
                List<double> intersectionParameters =
                    GeometryCoreTools.GetParametersForCurveIntersectionsWithContour(intersectionLine, toolOnOrigin,
                        1e-10);

                // Only exactly two crossings give a segment; zero or more than two crossings at a
                // height add nothing.
                if (intersectionParameters.Count == 2)
                {
                    // The line runs from X -1000 to 1000, so sorting the parameters orders the
                    // segment's endpoints left to right.
                    intersectionParameters =
                        intersectionParameters.OrderBy(x => x).ToList();
                    slicedTool.Add(new Line2D(intersectionLine.Point(intersectionParameters.First()).ToPoint2D(),
                        intersectionLine.Point(intersectionParameters.Last()).ToPoint2D()));
                }
                else if (slicedTool.Count == 0 && intersectionParameters.Count == 1)
                {
                    var pointOnLine = intersectionLine.Point(intersectionParameters.First());
                    double epsilon = 0.0000000001;
                    slicedTool.Add(new Line2D(
                        pointOnLine.Translate(new Vector(-epsilon, 0, 0)).ToPoint2D(),
                        pointOnLine.Translate(new Vector(epsilon, 0, 0)).ToPoint2D()));
                }

                currentY = currentY + stepWidth;
            }
            return slicedTool;
        }
    }
}
