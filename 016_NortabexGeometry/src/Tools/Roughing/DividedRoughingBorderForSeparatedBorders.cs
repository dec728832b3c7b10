/*
 * Splits a roughing border at the points where horizontal lines cross it, and keeps the trimmed
 * horizontal pieces next to the split border. The public constructor clips the lines to the border
 * by classifying each crossing as entry or exit. It then gathers the ends of every remaining piece
 * and cuts each border curve there. As a result, every piece end that lies on a border curve
 * becomes a joint of the divided border. Mirroring copies the computed state through a private
 * constructor instead of recomputing it.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Enumeration;
using Nortabex.Geometry2D.Classes;
using Nortabex.Geometry2D.Tools;
using Nortabex.Geometry.Core.Tools;
using Quadrant = Nortabex.Geometry2D.Tools.Profiling.Quadrant;

namespace Nortabex.Geometry.Tools.Roughing
{
    public class DividedRoughingBorderForSeparatedBorders : IDividedRoughingBorder
    {
        /// <summary>
        /// RoughingBorder must be assigned first, because both trimming and division read it, and
        /// the trimmed pieces supply the split points, so these steps keep their order.
        /// </summary>
        public DividedRoughingBorderForSeparatedBorders(List<ICurve> roughingBorder, List<ICurve> horizontalLines, int borderId)
        {
            RoughingBorder = roughingBorder;
            // Groups with no piece left inside the border are removed, so every kept group holds
            // at least one piece.
            HorizontalLinesWithinBorder = TrimHorizontalLinesWithinBorder(Curve2DFactory.CreateCurves2D(horizontalLines)).Where(x => x.Any()).ToList();

            DividedRoughingBorderCurves = DivideRoughingBorder(CreateListWithStartAndEndPoints(HorizontalLinesWithinBorder));
            BorderId = borderId;
        }

        /// <summary>
        /// Used by Mirror: takes already divided and trimmed data as is, without trimming or
        /// dividing again.
        /// </summary>
        private DividedRoughingBorderForSeparatedBorders(List<ICurve> dividedRoughingBorderCurves, List<List<ICurve2D>> horizontalLinesWithinBorder, List<ICurve> roughingBorder, int borderId)
        {
            DividedRoughingBorderCurves = dividedRoughingBorderCurves;
            HorizontalLinesWithinBorder = horizontalLinesWithinBorder;
            RoughingBorder = roughingBorder;
            BorderId = borderId;
        }

        public List<ICurve> DividedRoughingBorderCurves { get; }

        public List<List<ICurve2D>> HorizontalLinesWithinBorder { get; }

        public List<ICurve> RoughingBorder { get; }

        public int BorderId { get; }

        public IDividedRoughingBorder Mirror(ISimpleAxis mirrorAxis)
        {
            // The horizontal pieces are 2D, so they are mirrored with a 2D axis built from the
            // same location and direction; BorderId is carried over unchanged.
            IAxis2D mirrorAxis2d = new Axis2D(mirrorAxis.Location.ToPoint2D(), mirrorAxis.Direction.ToVector2D());
            return new DividedRoughingBorderForSeparatedBorders(
                DividedRoughingBorderCurves.Mirror(mirrorAxis).ToList(),
                HorizontalLinesWithinBorder.Select(x => x.Mirror(mirrorAxis2d).ToList()).ToList(),
                RoughingBorder.Mirror(mirrorAxis).ToList(),
                BorderId);
        }

        public List<List<ICurve2D>> TrimHorizontalLinesWithinBorder(List<ICurve2D> horizontalLines)
        {
            List<ICurve2D> roughingBorderForIntersection = Curve2DFactory.CreateCurves2D(RoughingBorder.ToList());
            return Curve2DTools.TrimHorizontalLinesWithinBorder(
                horizontalLines,
                roughingBorderForIntersection,
                GetIntersections);
        }

        /// <summary>
        /// Split parameters are first gathered per border curve in a list parallel to
        /// RoughingBorder by index; each curve is then wrapped as a contour curve and cut, and the
        /// pieces are appended in border order into one flat list.
        /// </summary>
        public List<ICurve> DivideRoughingBorder(List<IPoint2D> points)
        {
            List<List<double>> dividingParameterEachCurve = new List<List<double>>();
            foreach (ICurve curve in RoughingBorder)
            {
                dividingParameterEachCurve.Add(GeometryCoreTools.GetDividingParameters(Curve2DFactory.CreateCurve2D(curve), points));
            }

            List<ICurve> currentCurves = new List<ICurve>();
            for (int i = 0; i < RoughingBorder.Count; i++)
            {
                ICurve contourCurve = PropertyCurveFactory.CreateContourCurve(RoughingBorder[i]);
                currentCurves.AddRange(GeometryCoreTools.DivideCurveWithParameters(contourCurve, dividingParameterEachCurve[i]));
            }

            return currentCurves;
        }

        /// <summary>
        /// Each piece adds its start and then its end point; shared points are not merged, and
        /// empty input gives an empty list.
        /// </summary>
        public static List<IPoint2D> CreateListWithStartAndEndPoints(List<List<ICurve2D>> curves)
        {
            List<IPoint2D> currentPoints = new List<IPoint2D>();
            foreach (List<ICurve2D> line in curves)
            {
                foreach (ICurve2D curve in line)
                {
                    currentPoints.Add(curve.StartPoint);
                    currentPoints.Add(curve.EndPoint);
                }
            }

            return currentPoints;
        }

        private static List<IntersectionParameter> GetIntersections(ICurve2D horizontalCurve, double tolerance, ICurve2D contourCurve)
        {
            // Crossings are found with a fixed 1e-8; the tolerance argument only merges nearby
            // hits below.
            AdvancedIntersection2DWithContacts intersection = new AdvancedIntersection2DWithContacts(horizontalCurve, contourCurve, 1e-8);

            List<IPoint2D> currentIntersectionPoints = new List<IPoint2D>();
            List<IntersectionParameter> currentParameters = new List<IntersectionParameter>();

            for (int i = 0; i < intersection.Parameter1.Count; i++)
            {
                // A hit at the lowest or highest point of an arc is skipped, since a horizontal
                // line there only touches the arc.
                if (!(contourCurve is Arc2D arc && Geometry2DTools.PointsIsLowestOrHighestArcPoint(horizontalCurve.Point(intersection.Parameter1[i]), arc)))
                {
                    // A hit within tolerance of one already kept for this contour curve is
                    // ignored, so it counts once.
                    if (currentIntersectionPoints.Count(p => horizontalCurve.Point(intersection.Parameter1[i]).Distance(p) < tolerance) == 0)
                    {
                        currentIntersectionPoints.Add(intersection.IntersectionPoints[i]);

                        // Third, fourth and straight-down quadrants mark an Entry, first, second
                        // and straight-up an Exit; any other quadrant adds no parameter, yet the
                        // point stays recorded, so later hits near it are skipped too.
                        Quadrant quadrant = contourCurve.CreateQuadrant().Quadrant;
                        if (quadrant == Quadrant.ThirdQuadrant || quadrant == Quadrant.FourthQuadrant || quadrant == Quadrant.YNegative)
                        {
                            currentParameters.Add(new IntersectionParameter(intersection.Parameter1[i], EntryExit.Entry));
                        }
                        else if (quadrant == Quadrant.FirstQuadrant || quadrant == Quadrant.YPositive || quadrant == Quadrant.SecondQuadrant)
                        {
                            currentParameters.Add(new IntersectionParameter(intersection.Parameter1[i], EntryExit.Exit));
                        }
                    }
                }
            }

            return currentParameters;
        }
    }
}
