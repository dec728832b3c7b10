/*
 * Clips a set of horizontal lines to the inside of a purge border and splits the border curves
 * where the clipped segments end. The constructor does all the work in order: it converts the
 * lines to 2D, builds one list of inner segments per line, then passes the points PurgeHelper
 * gathers from those segments to the border division, so the trimming must finish first. Mirror
 * later reflects both results in place so they stay in one frame.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry2D.Classes;
using Nortabex.Geometry2D.Tools;

namespace Nortabex.Geometry.Tools.Purge
{
    public class DividedPurgeBorder
    {
        private readonly PurgeBorder _purgeBorder;
        private readonly List<ICurve2D> _horizontalLines;

        public DividedPurgeBorder(PurgeBorder purgeBorder, List<ICurve> horizontalLines)
        {
            _purgeBorder = purgeBorder;
            _horizontalLines = Curve2DFactory.CreateCurves2D(horizontalLines);
            HorizontalLinesWithinBorder = TrimHorizontalLinesWithinBorder();
            DividedPurgingBorderCurves = DividePurgingBorder(PurgeHelper.CreateListWithStartAndEndPoints(HorizontalLinesWithinBorder));
        }

        public List<IContourCurve> DividedPurgingBorderCurves { get; private set; }
        public List<List<ICurve2D>> HorizontalLinesWithinBorder { get; }

        public List<List<ICurve2D>> TrimHorizontalLinesWithinBorder()
        {
            var horizontalLinesWithinBorder = new List<List<ICurve2D>>();
            var contour2DCurvesCurves = Curve2DFactory.CreateCurves2D(_purgeBorder.PurgeBorderCurves);

            foreach (var horizontalLine in _horizontalLines)
            {
                // One inner list is added per input line, even if it stays empty, so index k of
                // the result always matches horizontal line k.
                horizontalLinesWithinBorder.Add(new List<ICurve2D>());
                var intersectionPoints = horizontalLine
                    .GetParametersForCurveIntersectionsWithContour(contour2DCurvesCurves, 0.0000000001)
                    .Select(parameter => horizontalLine.Point(parameter))
                    .OrderBy(item => item.X).ToList();

                intersectionPoints = PurgeHelper.DoubleCornerPoints(_purgeBorder, intersectionPoints);
                // Sorted points are paired two at a time, (0,1), (2,3) and so on, and the gap
                // between pairs is skipped; crossings at x = 0, 2, 5, 9 give segments 0..2 and
                // 5..9. With an odd count the last point is left unpaired.
                var isStartPoint = true;
                for (var i = 0; i < intersectionPoints.Count; i++)
                    if (i < intersectionPoints.Count - 1)
                    {
                        if (isStartPoint)
                        {
                            var nextPointIndex = i + 1 < intersectionPoints.Count ? i + 1 : intersectionPoints.Count - 1;
                            // A pair closer than 1e-7 gives no segment, but the flag still flips
                            // below, so both points are consumed and the pairing stays aligned.
                            if (intersectionPoints[i].Distance(intersectionPoints[nextPointIndex]) > 0.0000001)
                                horizontalLinesWithinBorder.Last()
                                    .Add(new Line2D(intersectionPoints[i], intersectionPoints[nextPointIndex]));

                            isStartPoint = false;
                        }
                        else isStartPoint = true;
                    }
            }

            return horizontalLinesWithinBorder;
        }

        /// <summary>
        /// Each border curve is divided at the parameters of the given points on its 2D version;
        /// parametersOnCurve is indexed like PurgeBorderCurves, so both loops must walk that list
        /// in the same order. The pieces are then ordered as an open contour and only IContourCurve
        /// items are kept.
        /// </summary>
        public List<IContourCurve> DividePurgingBorder(List<IPoint2D> points)
        {
            var parametersOnCurve = new List<List<double>>();
            foreach (var curve in _purgeBorder.PurgeBorderCurves)
                parametersOnCurve.Add(Curve2DFactory.CreateCurve2D(curve)
                    .GetDividingParameters(points));

            var contourCurves = new List<IContourCurve>();
            for (var i = 0; i < _purgeBorder.PurgeBorderCurves.Count; i++)
                contourCurves.AddRange(_purgeBorder.PurgeBorderCurves[i].CreateContourCurve()
                    .DivideCurveWithParameters(parametersOnCurve[i]));

            contourCurves = new SortCurves(contourCurves, TypeOfContour.Open).SortedCurves.OfType<IContourCurve>()
                .ToList();
            return contourCurves;
        }

        public void Mirror(IAxis mirrorAxis)
        {
            // The 2D axis uses only the X and Y of the axis location, with its direction taken
            // from the X and Y of NormalDirection; Z is dropped.
            Axis2D CreateMirrorAxis()
            {
                var refPoint = new Point2D(mirrorAxis.Location.X, mirrorAxis.Location.Y);
                var direction = new Vector2D(refPoint,
                    new Point2D(mirrorAxis.Location.X + mirrorAxis.NormalDirection.X,
                        mirrorAxis.Location.Y + mirrorAxis.NormalDirection.Y));
                return new Axis2D(refPoint, direction);
            }

            DividedPurgingBorderCurves = DividedPurgingBorderCurves.Mirror(mirrorAxis);
            // Segments are replaced in place, so the nested list shape and its per-line alignment
            // stay the same.
            for (var i = 0; i < HorizontalLinesWithinBorder.Count; i++)
                for (var j = 0; j < HorizontalLinesWithinBorder[i].Count; j++)
                {
                    var axis = CreateMirrorAxis();
                    HorizontalLinesWithinBorder[i][j] = HorizontalLinesWithinBorder[i][j].Mirror(axis);
                }
        }
    }
}
