/*
 * Splits a roughing border at the points where horizontal lines cross it, and keeps the pieces of
 * those lines that lie inside it. The public constructor converts the lines to 2D, trims them
 * against the border, and intersects each full line with the border contour. It then cuts every
 * border curve at those points into contour curves. Mirror reflects all three curve lists about
 * one axis and hands them to a private constructor, so nothing is recomputed.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry2D.Classes;
using Nortabex.Geometry2D.Tools;
using Curve2DTools = Nortabex.Geometry2D.Tools.Curve2DTools;

namespace Nortabex.Geometry.Tools.Roughing
{
    public class DividedRoughingBorder : IDividedRoughingBorder
    {
        public DividedRoughingBorder(List<ICurve> roughingBorder, List<ICurve> horizontalLines, int borderId)
        {
            // Must be set first, because the trimming and dividing steps below both read
            // RoughingBorder.
            this.RoughingBorder = roughingBorder;

            var horizontalLines2D = Curve2DFactory.CreateCurves2D(horizontalLines);
            // Groups left empty by trimming are dropped, so every kept entry holds at least one
            // piece.
            this.HorizontalLinesWithinBorder = this.TrimHorizontalLinesWithinBorder(horizontalLines2D)
                                                               .Where(x => x.Any()).ToList();

            // The untrimmed lines are intersected here with a separate 2D copy of the border, so
            // every crossing of a full line is found.
            this.DividedRoughingBorderCurves = this.DivideRoughingBorder(this.GetIntersectionPoints(horizontalLines2D, Curve2DFactory.CreateCurves2D(roughingBorder)));

            this.BorderId = borderId;
        }

        /// <summary>
        /// Takes already computed lists as they are; Mirror uses it to skip the intersection and
        /// division work.
        /// </summary>
        private DividedRoughingBorder(List<ICurve> dividedRougingBorderCurves,
            List<List<ICurve2D>> horizontalLinesWithinBorder, List<ICurve> roughingBorder,
            int borderId)
        {
            this.DividedRoughingBorderCurves = dividedRougingBorderCurves;
            this.HorizontalLinesWithinBorder = horizontalLinesWithinBorder;
            this.RoughingBorder = roughingBorder;
            this.BorderId = borderId;
        }

        public List<ICurve> DividedRoughingBorderCurves { get; }

        public List<List<ICurve2D>> HorizontalLinesWithinBorder { get; }

        public List<ICurve> RoughingBorder { get; }

        public int BorderId { get; }

        public IDividedRoughingBorder Mirror(ISimpleAxis mirrorAxis)
        {
            // The 2D lines need a 2D axis built from the same location and direction, while the 3D
            // lists use mirrorAxis directly.
            var axis = new Axis2D(mirrorAxis.Location.ToPoint2D(), mirrorAxis.Direction.ToVector2D());

            return new DividedRoughingBorder(
                this.DividedRoughingBorderCurves.ToList().Mirror(mirrorAxis).ToList(),
                this.HorizontalLinesWithinBorder.Select(x => x.ToList().Mirror(axis).ToList()).ToList(),
                this.RoughingBorder.ToList().Mirror(mirrorAxis).ToList(),
                this.BorderId);
        }

        private List<IPoint2D> GetIntersectionPoints(List<ICurve2D> horizontalLines, List<ICurve2D> curves)
        {
            var intersectionPoints = new List<IPoint2D>();
            var parameterBuilder = new IntersectionParameterBuilder();

            foreach (var horizontalLine in horizontalLines)
            {
                // Crossings of one line are added in increasing parameter order along that line,
                // and points from all lines go into one flat list.
                parameterBuilder.GetParametersForCurveIntersectionsWithContour(horizontalLine, curves).OrderBy(x => x.Parameter).ToList().ForEach(x =>
                {
                    intersectionPoints.Add(horizontalLine.Point(x.Parameter));
                });
            }

            return intersectionPoints;
        }

        private List<List<ICurve2D>> TrimHorizontalLinesWithinBorder(List<ICurve2D> horizontalLines)
        {
            var roughingCurves2D = Curve2DFactory.CreateCurves2D(this.RoughingBorder.ToList());
            return Curve2DTools.TrimHorizontalLinesWithinBorder(horizontalLines, roughingCurves2D);
        }

        private List<ICurve> DivideRoughingBorder(List<IPoint2D> points)
        {
            var intersections = new List<List<double>>();

            // Each border curve is tested against every point, not only the crossings found on it;
            // intersections[i] belongs to RoughingBorder[i].
            foreach (var curve in this.RoughingBorder)
            {
                intersections.Add(GeometryCoreTools.GetDividingParameters(Curve2DFactory.CreateCurve2D(curve), points));
            }

            var listOfDividedCurves = new List<ICurve>();

            for (int i = 0; i < this.RoughingBorder.Count; i++)
            {
                // Relies on the index pairing with the loop above; the pieces of all curves are
                // appended in border order.
                listOfDividedCurves.AddRange(GeometryCoreTools.DivideCurveWithParameters(PropertyCurveFactory.CreateContourCurve(this.RoughingBorder[i]), intersections[i]));

            }

            return listOfDividedCurves;
        }
    }
}
