/*
 * Fuses two separated borders into one border made of a single closed group of curves. The border
 * whose leftmost start point lies further left becomes the left border. A tool contact check finds
 * the first point on the left border where the tool collides with the right border, and a
 * horizontal line from that point gives the matching point on the right border. Both borders are
 * cut open at these points and the pieces down to their lowest points are kept. The pieces are
 * then joined by a bottom bridge line and a tagged fuse line, and the result goes to the border
 * factory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Tools.Profiling;
using Nortabex.ToolCollection;

namespace Nortabex.Geometry.Tools.Roughing.SeparatedBorderStrategy
{
    public static class FuseBorderTools
    {
        public static List<SeparatedBorder> FuseBorder(SeparatedBorder firstBorder, SeparatedBorder secondBorder, IProfilingTool tool)
        {
            var extremaFirst = CreateBorderExtremaCollection(firstBorder);
            var extremaSecond = CreateBorderExtremaCollection(secondBorder);

            // The strict less-than means that when both leftmost X values are equal, the second
            // border is taken as the left one.
            var (extremaLeftBorder, extremaRightBorder) = extremaFirst.MostLeftPoint.X < extremaSecond.MostLeftPoint.X 
                ? (extremaFirst, extremaSecond) : (extremaSecond, extremaFirst);

            return FuseBorders(extremaLeftBorder, extremaRightBorder, tool);
        }
        
        private static List<SeparatedBorder> FuseBorders(BorderExtremaCollection extremaLeftBorder, BorderExtremaCollection extremaRightBorder, IProfilingTool tool)
        {
            var curvesLeftSide = extremaLeftBorder.Border.Curves;
            var curvesRightSide = extremaRightBorder.Border.Curves;
            
            // Both cut points must exist before either side is cut, because the right cut point is
            // found from the left one.
            var (pointOnLeftBorder, pointOnRightBorder) = PointOnLeftBorder(extremaRightBorder, tool, extremaLeftBorder);
            // Matching uses a 1e-10 tolerance. First throws if no curve ends exactly at the left
            // border's lowest-right point, or if no right curve starts at the right border's
            // lowest-left point.
            var lowestPointLeftSide = curvesLeftSide.First(x => x.EndPoint.IsEqual(extremaLeftBorder.LowestPointRight, 1e-10));
            var lowestPointRightSide = curvesRightSide.First(x => x.StartPoint.IsEqual(extremaRightBorder.LowestPointLeft, 1e-10));
                
            // CL and CR, the curves at the two cuts, are captured here because
            // CreateOneGroupToFuse needs their start points for the fuse line.
            var (CL, leftSide) = CutLeftSideToUse();
            var (CR, rightSide) = CutRightSideToUse();

            var groupsToFuse = CreateOneGroupToFuse();
            // All fused curves are passed as one group, so the factory sees one closed loop rather
            // than two borders.
            return SeparatedBorderFactory.TryCreate( new List<List<ICurve>>() { groupsToFuse.OfType<ICurve>().ToList() });

            (ICurve, List<ICurve>) CutLeftSideToUse()
            {
                // The kept left piece runs from the curve produced at the cut to the curve ending
                // at the lowest-right point. It wraps past the end of the list if the lowest curve
                // comes earlier.
                var (_, cutCurveLeft) = SeparatedBorderCreator.CutOpenAndReturnIndices(curvesLeftSide, pointOnLeftBorder);
                var startIndex = curvesLeftSide.FindIndex(x => x.IsEqual(cutCurveLeft, 1e-10));
                var endIndex = curvesLeftSide.FindIndex(x => x.IsEqual(lowestPointLeftSide, 1e-10));
                var curves = DockablePointFactoryHelper.GetCurvesFromIndexUntilIndexCircular(startIndex, endIndex, curvesLeftSide);
                return (cutCurveLeft, curves);
            }

            (ICurve, List<ICurve>) CutRightSideToUse()
            {
                // The kept right piece runs the other way: from the curve starting at the
                // lowest-left point up to the curve just before the cut, wrapping circularly if
                // needed.
                var (curveBeforeCut, cutCurveRight) = SeparatedBorderCreator.CutOpenAndReturnIndices(curvesRightSide, pointOnRightBorder);
                var endIndex = curvesRightSide.FindIndex(x => x.IsEqual(curveBeforeCut, 1e-10));
                var startIndex = curvesRightSide.FindIndex(x => x.IsEqual(lowestPointRightSide, 1e-10));
                var curves = DockablePointFactoryHelper.GetCurvesFromIndexUntilIndexCircular(startIndex, endIndex, curvesRightSide);
                return (cutCurveRight, curves);
            }

            List<ICurve> CreateOneGroupToFuse()
            {
                // The loop order is: a bridge from the left border's lowest-right point to the
                // right border's lowest-left point, then the right piece up to its cut, then the
                // tagged fuse line from the right cut back to the left cut, then the left piece
                // down to its lowest point, which closes the loop.
                var groupsToFuse =
                    new List<ICurve>() { new Line(extremaLeftBorder.LowestPointRight, extremaRightBorder.LowestPointLeft) };
                groupsToFuse.AddRange(rightSide);
                groupsToFuse.Add(new TaggedLine(new Line(CR.StartPoint, CL.StartPoint), Tag.FuseLine));
                groupsToFuse.AddRange(leftSide);
                return groupsToFuse;
            }
        }

        private static (IPoint pointOnLeftBorder, IPoint pointOnRightBorder) PointOnLeftBorder(
            BorderExtremaCollection extremaRightBorder, IProfilingTool tool, BorderExtremaCollection extremaLeftBorder)
        {
            var firstCrashingCurve = GetFirstCrashingCurveFromLeftSide(extremaLeftBorder.Border.Curves, extremaRightBorder, tool);
            var pointOnLeftBorder = GetPointOnLeftBorder();

            // The horizontal reaches the right border's rightmost X, so it spans every curve of
            // the right border at that height.
            var horizontal = new Line(pointOnLeftBorder,
                new Point(extremaRightBorder.MostRightPoint.X, pointOnLeftBorder.Y));

            var curvesToCut2D = Curve2DFactory.CreateCurves2D(extremaRightBorder.Border.Curves);
            var listOfParameters = SeparatedBorderCreator.GetParameters(horizontal.ToLine2D(), curvesToCut2D);

            var pointOnRightBorder = GetPointOnRightBorder();

            return (pointOnLeftBorder, pointOnRightBorder);

            IPoint GetPointOnLeftBorder()
            {
                // Without a collision, the fallback is the highest end point of the left border,
                // with Y compared within 1e-8 and ties going to the largest X.
                return firstCrashingCurve.Item1 is not null 
                    ? firstCrashingCurve.Item1.Point(firstCrashingCurve.Item2) 
                    : extremaLeftBorder.Border.Curves
                        .Select(x => x.EndPoint)
                        .OrderByDescending(x => x.Y, new DoubleComparer())
                        .ThenByDescending(x => x.X).First();
            }

            IPoint GetPointOnRightBorder()
            {
                if (listOfParameters.Any())
                {
                    // The smallest parameter on the horizontal is the intersection nearest its
                    // start, which is the left cut point.
                    var parameter = listOfParameters.OrderBy(x => x).First(); 
                    return horizontal.Point(parameter);
                }

                // When nothing is hit, the highest end point of the right border is used instead,
                // with ties going to the smallest X, mirroring the left fallback.
                return extremaRightBorder.Border.Curves
                    .Select(x => x.EndPoint)
                    .OrderByDescending(x => x.Y, new DoubleComparer())
                    .ThenBy(x => x.X).First();
            }
        }

        private static (ICurve, double) GetFirstCrashingCurveFromLeftSide(List<ICurve> curvesLeftSide, BorderExtremaCollection extremaRightBorder, IProfilingTool tool)
        {
            // The list is copied before corner elements are added on outer corners. The inner
            // ToList evaluates every curve before the first colliding one is picked. If no curve
            // collides, FirstOrDefault yields a tuple with a null curve, which the caller treats
            // as no crash.
            return curvesLeftSide
                .ToList()
                .AddCornerElementsOnOuterCorners(true)
                .Select(curve =>
                {
                    var crashingDistances = CreateFirstCrashingParameter(curve, extremaRightBorder.Border.Curves, tool);
                    return Double.IsNaN(crashingDistances) 
                        ? (null, Double.NaN) 
                        : (curve, crashingDistances);
                })
                .ToList()
                .FirstOrDefault(x => x.Item1 is not null);

        }

        private static double CreateFirstCrashingParameter(ICurve curve, List<ICurve> borderCurves, IProfilingTool tool)
        {
            // Only contour curves can be checked for contact, so any other curve counts as no
            // collision.
            if (curve is not IContourCurve contourCurve)
                return Double.NaN;

            var curveContactChangeValues = CreateCurveContactChangeDatas();
            if (curveContactChangeValues is null)
                return Double.NaN;

            // The Where query is lazy and runs only after the null check below has passed.
            var curvesWithContact = curveContactChangeValues.Where(x => x.Current.ContactAfterChange.CollisionsElements.Any());

            List<ICurveContactChangeData> CreateCurveContactChangeDatas()
            {
                var curveContactChangeDataCreator = new CurveContactChangeDataCreator(
                    false,
                    tool,
                    borderCurves.OfType<IContourCurve>().ToList(),
                    false, null, null);
                return curveContactChangeDataCreator.ProcessCurvePublic(contourCurve);
            }

            if (!curvesWithContact.Any())
                return Double.NaN;

            // The result is the parameter on this curve just before the contact changes into a
            // collision.
            return curvesWithContact.First().Current.ParameterBeforeChange;
        }

        private static BorderExtremaCollection CreateBorderExtremaCollection(SeparatedBorder border)
        {
            // Only start points are used. In a closed border each end point is the next curve's
            // start, so no point is missed.
            var points = border.Curves.Select(x => x.StartPoint).ToList();

            // These sorts compare exactly, and OrderBy is stable, so equal Y values keep their
            // curve order and the first one wins.
            var extremaTop = points.OrderByDescending(x => x.Y).First();
            // The second OrderBy replaces the first sort, and the earlier order only breaks ties.
            // So this is the smallest X, and among equal X the highest Y. The top-right query
            // below works the same way.
            var extremaTopLeft =
                points.OrderByDescending(x => x.Y).OrderBy(x => x.X)
                    .First();
            var extremaTopRight =
                points.OrderByDescending(x => x.Y).OrderByDescending(x => x.X)
                    .First();
            var extremaLowest = points.OrderBy(x => x.Y).First();
            // For example, with start points (3,0), (1,0) and (2,5), lowest-left is (1,0) and
            // lowest-right is (3,0).
            var extremaLowestLeft =
                points.OrderBy(x => x.Y).ThenBy(x => x.X)
                    .First();
            var extremaLowestRight =
                points.OrderBy(x => x.Y).ThenByDescending(x => x.X)
                    .First();
            var mostLeft = points.OrderBy(x => x.X).First();
            var mostRight = points.OrderByDescending(x => x.X).First();

            return new BorderExtremaCollection(extremaTop, extremaLowest, mostLeft, mostRight, border, extremaTopLeft, extremaTopRight, extremaLowestLeft, extremaLowestRight);
        }

        private class DoubleComparer : IComparer<double>
        {
            private const double Tolerance = 1e-8;
            public int Compare(double x, double y)
            {
                // Values less than 1e-8 apart count as equal. For example, Y values 5.0 and
                // 5.000000001 tie, so the ThenBy on X decides between them.
                return Math.Abs(x - y) < Tolerance ? 0 : x.CompareTo(y);
            }
        }
    }
}
