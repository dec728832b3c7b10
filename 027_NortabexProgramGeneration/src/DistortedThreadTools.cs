/*
 * Builds a distorted thread contour by distorting one tooth and copying it along X, then carries
 * feeds from the undistorted contour onto it. AddIndividualFeedToDistortedProfile maps each old
 * curve with a feed onto a range of distorted curves by projecting its end points through
 * GetIndexOfNearestProjection. That helper may split a distorted curve at the projection, so the
 * list grows while feeds are assigned. Searches only run forward from a start index, so ranges
 * follow contour order.
 */
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.EnumerableExtensions;
using Nortabex.Geometry.Classes;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry.Tools.Converting;
using Nortabex.Geometry.Tools.Thread;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Nortabex.ProgramGeneration
{
    [Nortabex.Annotations.ExcludedFromCodeAnalysis]
    public static class DistortedThreadTools
    {
        public static List<IContourCurve> MakeDistortedThreadProfile(
            List<ICurve> threadProfile,
            double rootDiameter,
            double wheelDiameter,
            double pitch,
            bool externalGrinding)
        {
            var distortedCurves = new List<IContourCurve>();

            // Only the first tooth goes through the distorter; the leading and trailing non-tooth
            // parts are copied unchanged.
            FindRepeatingTooth findRepeatingTooth = new FindRepeatingTooth(threadProfile, pitch);
            ToothProfile toothProfile = findRepeatingTooth.GetToothProfile();

            var toothCurves = toothProfile.FirstTooth;

            var distorter = new ThreadDistortionBuilder(
                rootDiameter,
                pitch,
                wheelDiameter,
                externalGrinding,
                new DistortedThreadSimplifierSpline(new ConverterSplineToArcsAndLines(0.0002, 20000)));

            var distortedFirstTooth = distorter.GetSimplifiedDistortedProfileCurves(toothCurves.ToList());

            // With no teeth found, the result is only the distorted first tooth, without leading
            // or trailing parts.
            if (toothProfile.NumberOfTeeth == 0)
            {
                distortedCurves.AddRange(distortedFirstTooth.Select(PropertyCurveFactory.CreateContourCurve));
            }
            else
            {
                distortedCurves.AddRange(toothProfile.StartNonToothPart.Select(c => PropertyCurveFactory.CreateContourCurve((ICurve)c)).ToList());
                for (int toothIndex = 0; toothIndex < toothProfile.NumberOfTeeth; toothIndex++)
                {
                    // For example, with ToothWidthInPitch 1 and Pitch 2, the copy at index 3 moves
                    // 6 along X.
                    var translationVector = new Vector(toothIndex * toothProfile.ToothWidthInPitch * toothProfile.Pitch, 0, 0);

                    // A line bridges any gap above 1e-7 between the previous end and this copy's
                    // start, keeping the contour connected.
                    if (distortedCurves.Count > 0)
                    {
                        var lastPoint = distortedCurves.Last().EndPoint;
                        var nextStartPoint = new Point(distortedFirstTooth[0].StartPoint).Translate(translationVector);
                        if (lastPoint.Distance(nextStartPoint) > 0.0000001)
                        {
                            distortedCurves.Add(PropertyCurveFactory.CreateContourCurve(new Line(lastPoint, nextStartPoint)));
                        }
                    }

                    foreach (var curve in distortedFirstTooth)
                    {
                        distortedCurves.Add(PropertyCurveFactory.CreateContourCurve(curve.Translate(translationVector)));
                    }
                }

                // The same bridge joins the last tooth copy to the unchanged trailing part.
                if (toothProfile.EndNonToothPart.Count > 0)
                {
                    var lastPoint = distortedCurves.Last().EndPoint;
                    var nextStartPoint = toothProfile.EndNonToothPart[0].StartPoint;
                    if (lastPoint.Distance(nextStartPoint) > 0.0000001)
                    {
                        distortedCurves.Add(PropertyCurveFactory.CreateContourCurve(new Line(lastPoint, nextStartPoint)));
                    }
                }

                distortedCurves.AddRange(toothProfile.EndNonToothPart.Select(c => PropertyCurveFactory.CreateContourCurve((ICurve)c)).ToList());
            }

            return distortedCurves;
        }

        /// <summary>
        /// Old curves with feed -1 are skipped. The start point's projection gives the first
        /// distorted curve of the range and the end point's the last, and every curve in between
        /// gets the old feed. Old curves must follow the distorted contour's order, since lastIndex
        /// only moves forward.
        /// </summary>
        public static List<IContourCurve> AddIndividualFeedToDistortedProfile(List<IContourCurve> oldCurves, List<IContourCurve> distortedCurves)
        {
            int lastIndex = 0;


            oldCurves.Where(x => x.Feed != -1)
                .ForEach(currentLineWithFeed =>
                {
                    int minIndex = GetIndexOfNearestProjection(lastIndex, currentLineWithFeed, currentLineWithFeed.StartPointTangentNormal, distortedCurves);
                    // With no projection for the start point, this old curve is skipped and
                    // lastIndex is left unchanged.
                    if (minIndex == -2)
                        return;
                    // The returned curve ends at the projection, so the range starts at the next
                    // one. A projection at the start of curve 0 returns -1, which gives 0.
                    minIndex ++;
                    lastIndex = minIndex;//ignore to that point

                    // If the end projects onto the start of curve minIndex, this returns minIndex
                    // - 1 and the loop assigns nothing.
                    int maxIndex = GetIndexOfNearestProjection(lastIndex, currentLineWithFeed, currentLineWithFeed.EndPointTangentNormal, distortedCurves);
                    if (maxIndex == -2)
                        return;

                    var feedVal = currentLineWithFeed.Feed;
                    for (int j = minIndex; j < maxIndex + 1; j++)
                    {
                        distortedCurves[j].Feed = feedVal;
                    }
                });
            return distortedCurves;
        }

        /// <summary>
        /// Returns the index of the distorted curve that ends at the projection of pointTangent,
        /// splitting a curve in two when the projection falls inside it. The list is changed in
        /// place. Returns -2 when nothing projects.
        /// </summary>
        public static int GetIndexOfNearestProjection(int lastIndex, ICurve currentLineWithFeed, IPointTangentNormal pointTangent, List<IContourCurve> distortedCurves)
        {
            // Each candidate is a (point, curve index) pair, with index -1 when nothing projected.
            var directCandidate = GetNearestDirectProjection();
            var shiftedCandidate = GetNearestShiftedProjection(currentLineWithFeed);
            var candidates = new List<(IPoint, int)> { shiftedCandidate, directCandidate };

            if (candidates.All(x => x.Item2 == -1))
                return -2;

            // OrderBy is stable, so on equal distance the shifted candidate, listed first, wins.
            var nearest = candidates.Where(x => x.Item2 != -1).OrderBy(x => x.Item1.Distance(pointTangent.Point)).First();
            IContourCurve line = distortedCurves[nearest.Item2];


            //split in 2 curves
            //right at the first points
            if (line.StartPoint.Distance(nearest.Item1) < 0.00000001)
            {
                // At a curve start, the curve ending there is the one before. When nearest.Item2
                // is 0 this gives -1, so the caller's range starts at curve 0.
                return nearest.Item2 - 1;
            }
            else if (line.EndPoint.Distance(nearest.Item1) < 0.00000001)
            {
                return nearest.Item2;
            }

            //if point is in the middle of a curve split the curve
            var part1 = CurveFactory.CreateCurve<IContourCurve>(line, line.StartPoint, nearest.Item1);
            var part2 = CurveFactory.CreateCurve<IContourCurve>(line, nearest.Item1, line.EndPoint);

            distortedCurves.RemoveAt(nearest.Item2);
            distortedCurves.Insert(nearest.Item2, part1);
            distortedCurves.Insert(nearest.Item2 + 1, part2);

            return nearest.Item2;

            (IPoint, int) GetNearestDirectProjection()
            {
                // A curve can yield several projections, and each one becomes a candidate.
                var candidatesTmp = new List<(IPoint, int)>();
                for (var curveIndex = lastIndex; curveIndex < distortedCurves.Count; curveIndex++)
                {
                    int index = curveIndex;

                    pointTangent.Point.ProjectOn(distortedCurves[index])
                        .ForEach((x) =>
                        {
                            candidatesTmp.Add((x.Point, index));
                        });
                }

                if (!candidatesTmp.Any())
                    return (new Point(0, 0, 0), -1);

                return candidatesTmp.OrderBy(x => x.Item1.Distance(pointTangent.Point)).First();
            }

            (IPoint, int) GetNearestShiftedProjection(ICurve currentCurve)
            {
                // Moves the point into the old curve by 5% and then 10% of its length, and further
                // as needed, before projecting. Only Line and Arc produce candidates. Ranking
                // still uses distance to the unmoved point.
                var candidatesTmp = new List<(IPoint, int)>();
                for (var curveIndex = lastIndex; curveIndex < distortedCurves.Count; curveIndex++)
                {
                    int index = curveIndex;
                    var candidatesFromThisIndex = new List<(IPoint, int)>();

                    if (currentCurve is Line curveLine)
                    {
                        IVector reverseVector;
                        // The vector points from whichever end the point lies on toward the line's
                        // middle, so the translation moves the point inward.
                        if (curveLine.StartPoint.IsEqual(pointTangent.Point, 1e-10))
                        {
                            reverseVector = new Line(curveLine.StartPoint, curveLine.MiddlePoint).StartDerivative.Tangent.Normalize();
                        }
                        else
                        {
                            reverseVector = new Line(curveLine.EndPoint, curveLine.MiddlePoint).StartDerivative.Tangent.Normalize();
                        }
                        var startPointLength = curveLine.Length * 0.05;

                        pointTangent.Point.Translate(reverseVector.Multiply(startPointLength)).ProjectOn(distortedCurves[index])
                            .ForEach((x) =>
                            {
                                candidatesFromThisIndex.Add((x.Point, index));
                            });

                        startPointLength = 2 * startPointLength;
                        pointTangent.Point.Translate(reverseVector.Multiply(startPointLength)).ProjectOn(distortedCurves[index])
                            .ForEach((x) =>
                            {
                                candidatesFromThisIndex.Add((x.Point, index));
                            });

                        // Doubling continues only while this curve gives no candidate and the
                        // distance is under half the length, so probes reach at most 80%.
                        while (candidatesFromThisIndex.Count == 0 && startPointLength < curveLine.Length * 0.50)
                        {
                            startPointLength = 2 * startPointLength;
                            pointTangent.Point.Translate(reverseVector.Multiply(startPointLength)).ProjectOn(distortedCurves[index])
                            .ForEach((x) =>
                            {
                                candidatesFromThisIndex.Add((x.Point, index));
                            });
                        }
                    }

                    if (currentCurve is Arc curveArc)
                    {
                        var startPointLength = curveArc.Length * 0.05;
                        IVector reverseVector;
                        // At the end, the tangent is negated so the point moves back toward the
                        // arc.
                        if (curveArc.StartPoint.IsEqual(pointTangent.Point, 1e-10))
                        {
                            reverseVector = curveArc.StartDerivative.Tangent.Normalize();
                        }
                        else
                        {
                            reverseVector = curveArc.EndDerivative.Tangent.Normalize().Multiply(-1);
                        }

                        pointTangent.Point.Translate(reverseVector.Multiply(startPointLength)).ProjectOn(distortedCurves[index])
                            .ForEach((x) =>
                            {
                                candidatesFromThisIndex.Add((x.Point, index));
                            });

                        startPointLength = 2 * startPointLength;
                        pointTangent.Point.Translate(reverseVector.Multiply(startPointLength)).ProjectOn(distortedCurves[index])
                            .ForEach((x) =>
                            {
                                candidatesFromThisIndex.Add((x.Point, index));
                            });
                        // Arc probes keep doubling whether or not candidates were found, stopping
                        // at 5, 10, 20 and 40% of the length.
                        while (startPointLength < curveArc.Length * 0.3)
                        {
                            startPointLength = 2 * startPointLength;
                            pointTangent.Point.Translate(reverseVector.Multiply(startPointLength)).ProjectOn(distortedCurves[index])
                            .ForEach((x) =>
                            {
                                candidatesFromThisIndex.Add((x.Point, index));
                            });
                        }
                    }

                    candidatesTmp.AddRange(candidatesFromThisIndex);
                }

                if (!candidatesTmp.Any())
                    return (new Point(0, 0, 0), -1);

                return candidatesTmp.OrderBy(x => x.Item1.Distance(pointTangent.Point)).First();
            }
        }
    }
}
