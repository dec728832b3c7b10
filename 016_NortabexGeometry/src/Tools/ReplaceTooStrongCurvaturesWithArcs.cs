using System.Collections.Generic;
using System.Linq;

namespace Nortabex.Geometry.Tools
{
    using Annotations;
    using Common;
    using Core.Classes;
    using Core.Classes.Curves;
    using Enumeration;
    using Geometry2D.Classes;
    using Geometry2D.Tools;
    using Core.Classes.PropertyCurves;

    /// <summary>
    ///     Provides functionality to replace too strong curvatures in geometries.
    /// </summary>
    [ExcludedFromCodeAnalysis]
    public class ReplaceTooStrongCurvaturesWithArcs
    {
        /// <summary>
        ///     Gets if a modification of the geometry was done.
        /// </summary>
        public bool ModificationDone { get; private set; }

        /// <summary>
        ///     Gets the error which occurred while replacing.
        /// </summary>
        public CurvatureReplacingError Error { get; private set; }

        /// <summary>
        ///     Replaces too strong curvatures with an arc to ensure a minimal radius in the input geometry part.
        /// </summary>
        /// <param name="curves">The curves.</param>
        /// <param name="smallestRadius">The smallest radius which is allowed in the geometry.</param>
        /// <returns>The curves without too strong curvatures.</returns>
        public List<ICurve> ReplaceTooStrongCurvatures(List<ICurve> curves, double smallestRadius)
        {
            List<ICurve> result = new List<ICurve>();
            bool rounded = false;
            this.ModificationDone = false;
            this.Error = CurvatureReplacingError.NoError;

            foreach (ICurve curve in curves)
            {
                // Lines cannot have too strong a curvature and are kept unchanged.
                if (curve is Line line)
                {
                    result.Add(line);
                }
                else if (curve is Arc arc)
                {
                    // ReplaceArc resets ModificationDone and Error for each arc, so earlier flags
                    // are collected in rounded.
                    result.Add(this.ReplaceArc(arc, smallestRadius));
                }
                else if (curve is ContourBSpline bSpline)
                {
                    Rounding.RoundBSpline roundSpline = new Rounding.RoundBSpline(bSpline, smallestRadius);

                    if (roundSpline.RoundingDone)
                    {
                        // Count the radius approximations
                        this.ModificationDone = roundSpline.RoundedSpline.Count(c => c is ContourArc) > 0;
                        result.AddRange(roundSpline.RoundedSpline);
                    }
                    else
                    {
                        this.Error = CurvatureReplacingError.SplineError;
                    }
                }
                else
                {
                    this.Error = CurvatureReplacingError.NotSupportedElement;
                }

                // if a rounding is done once it will be reported.
                rounded |= this.ModificationDone;

                // quit if an error occurred
                if (this.Error != CurvatureReplacingError.NoError)
                {
                    // revert eventual changes done before
                    this.ModificationDone = false;

                    // On any error the unchanged input list is returned, so a partial result is
                    // never handed back.
                    return curves;
                }
            }

            // Now acts on the polyline part
            result = this.ReplaceSteadyPolylinePartsWithTooStrongCurvature(result, smallestRadius);

            // The polyline step resets ModificationDone itself, so the flag from the earlier
            // curves is merged back here.
            this.ModificationDone |= rounded;

            return result;
        }

        /// <summary>
        ///     Replaces too strong curvatures with an arc to ensure a minimal radius in the input arc.
        /// </summary>
        /// <param name="arc">The arc.</param>
        /// <param name="radius">The smallest radius which is allowed in the arc.</param>
        /// <returns>The arc as curve, either original or changed one.</returns>
        public ICurve ReplaceArc(Arc arc, double radius)
        {
            this.ModificationDone = false;
            this.Error = CurvatureReplacingError.NoError;
            // Only counter-clockwise arcs are handled; other arcs are returned unchanged.
            if (arc.RotationDirection == Direction.CounterClockWise)
            {
                // Do not work on full circles.
                double angle = arc.End - arc.Start;
                // Arcs with coincident start and end points are full circles and are left alone.
                if (arc.StartPoint.Distance(arc.EndPoint) > 10E-07)
                {
                    // Replacement is only possible when the chord is at most twice the radius,
                    // since only then do the circles around both end points intersect.
                    if (arc.Radius < radius || (angle > System.Math.PI
                        && arc.StartPoint.Distance(arc.EndPoint) < (2 * radius)))
                    {
                        // Radius too small or arc is bigger than 180° but endpoints are nearer than two times the smallest radius.
                        // The first arc represents the possible part where the rounding might take place.
                        Arc2D firstArcPossibility = new Arc2D(
                            new Axis2D(new Point2D(arc.StartPoint.X, arc.StartPoint.Y)),
                            radius,
                            0,
                            2 * System.Math.PI,
                            true);

                        // The second arc represents the possible part where the rounding might take place.
                        Arc2D secondArcPossibility = new Arc2D(
                            new Axis2D(new Point2D(arc.EndPoint.X, arc.EndPoint.Y)),
                            radius,
                            0,
                            2 * System.Math.PI,
                            true);

                        // The possible centers of the new arc are the intersections of these both arcs.
                        var points = Intersection2DTools.Intersection(firstArcPossibility, secondArcPossibility, 10E-09)
                                                        .Select(p => new Point(p.X, p.Y, 0)).ToList();

                        // Of the two candidate centres, the one keeping the new arc on the same
                        // side as the old one is chosen by the swept angle.
                        Point otherArcCenter;
                        if (angle < System.Math.PI)
                        {
                            otherArcCenter = points.OrderBy(c => c.Distance(arc.Center)).First();
                        }
                        else if (System.Math.Abs(angle - System.Math.PI) < 10E-07)
                        {
                            // For a half circle both candidates are equally far from the old
                            // centre, so the middle point decides.
                            otherArcCenter = points.OrderBy(c => c.Distance(arc.MiddlePoint)).Last();
                        }
                        else
                        {
                            otherArcCenter = points.OrderBy(c => c.Distance(arc.Center)).Last();
                        }

                        this.ModificationDone = true;
                        try
                        {
                            // The new arc keeps the end points and axis direction of the old one,
                            // so neighbouring curves stay connected.
                            return PropertyCurveFactory.CreateContourCurve(arc, new Arc(new Axis(otherArcCenter, arc.Axis.Direction), radius, arc.StartPoint, arc.EndPoint));
                        }
                        catch (System.Exception)
                        {
                            // ModificationDone stays true here, but the caller resets it once it
                            // sees the error.
                            this.Error = CurvatureReplacingError.ArcError;
                            return arc;
                        }
                    }
                }
            }

            return arc;
        }

        /// <summary>
        ///     Replaces curve parts with too strong curvatures if there is a sequence of polylines which are interrupted by
        ///     very small arcs.
        /// </summary>
        /// <param name="curves">The curves which should be worked on.</param>
        /// <param name="radius">The minimum radius.</param>
        /// <returns>The curve sequence with replaced polylines.</returns>
        public List<ICurve> ReplaceSteadyPolylinePartsWithTooStrongCurvature(List<ICurve> curves, double radius)
        {
            List<ICurve> result = new List<ICurve>(curves);
            List<System.Tuple<int, int>> polylineStartEndPairs = GeometryTools.GetStartEndIndexOfPolylineParts(curves);

            if (polylineStartEndPairs.Count > 0)
            {
                List<List<ICurve>> steadyPolylines = new List<List<ICurve>>();
                List<List<ICurve>> replacedSteadyPolylines = new List<List<ICurve>>();
                bool rounded = false;
                CurvatureReplacingError error = CurvatureReplacingError.NoError;
                foreach (System.Tuple<int, int> startEndIndex in polylineStartEndPairs)
                {
                    // When the start index is above the end index, the polyline part wraps across
                    // the end of the closed contour.
                    if (startEndIndex.Item1 < startEndIndex.Item2)
                    {
                        steadyPolylines.Add(curves.GetRange(startEndIndex.Item1, startEndIndex.Item2 - startEndIndex.Item1 + 1));
                    }
                    else
                    {
                        List<ICurve> polyline1 = curves.GetRange(startEndIndex.Item1, result.Count - startEndIndex.Item1);
                        polyline1.AddRange(curves.GetRange(0, startEndIndex.Item2 + 1));
                        steadyPolylines.Add(polyline1);
                    }

                    replacedSteadyPolylines.Add(this.ReplacePolylinePartsWithTooStrongCurvature(steadyPolylines.Last(), radius));

                    // Each part resets ModificationDone and Error, so the flags of all parts are
                    // collected here.
                    rounded |= this.ModificationDone;
                    error = (this.Error != CurvatureReplacingError.NoError) ? this.Error : error;
                }

                this.ModificationDone = rounded;
                this.Error = error;

                // Replace in curve collection
                for (int i = 0; i < polylineStartEndPairs.Count; i++)
                {
                    // Curves are found again by reference, so the insert position is where the
                    // part begins in the current list, which changes after each earlier
                    // replacement.
                    int indexToReplace = result.IndexOf(steadyPolylines[i].First());
                    result = result.Where(c => !steadyPolylines[i].Contains(c)).ToList();

                    if (polylineStartEndPairs[i].Item1 < polylineStartEndPairs[i].Item2)
                    {
                        result.InsertRange(indexToReplace, replacedSteadyPolylines[i]);
                    }
                    else
                    {
                        // A wrapped part is added at the end, so the contour's start point moves
                        // to the start of the remaining curves.
                        result.AddRange(replacedSteadyPolylines[i]);
                    }
                }
            }

            return result;
        }

        /// <summary>
        ///     Replaces curve parts with too strong curvatures if there is a polyline (by replacing too strong curvature parts with an arc).
        /// </summary>
        /// <param name="curvesToReplace">The curves which should be worked on.</param>
        /// <param name="radius">The minimum radius.</param>
        /// <returns>The curve sequence with rounded parts.</returns>
        public List<ICurve> ReplacePolylinePartsWithTooStrongCurvature(List<ICurve> curvesToReplace, double radius)
        {
            this.ModificationDone = false;
            this.Error = CurvatureReplacingError.NoError;
            // Curvatures are turned into signed radii; only negative radii smaller in size than
            // the minimum radius are treated as too strong.
            List<double> radiusList = new Curvature.CurvatureOfAPolyline().CalculateCurvature(curvesToReplace).Select(c => 1 / c).ToList();
            List<ICurve> result = new List<ICurve>();

            // it's smaller -1 , because the last value depends on the second to last polyline and hence it sets a wrong mark for the last one
            for (int i = 0; i < radiusList.Count - 1; i++)
            {
                // After the first loop step the search starts one index later, as index i was
                // already covered by the last replacement.
                int indexOfFirst = (i == 0) ? radiusList.FindIndex(i, r => r < 0 && r > -radius) :
                    radiusList.FindIndex(i + 1, r => r < 0 && r > -radius);

                if (indexOfFirst >= 0)
                {
                    // The search steps back one curve so the curve before the first tight spot is
                    // also included in the replacement.
                    indexOfFirst = (indexOfFirst > 0) ? indexOfFirst - 1 : indexOfFirst;
                    result.AddRange(curvesToReplace.GetRange(i, System.Math.Max(indexOfFirst - i, 0)));
                    // The tight section ends at the first radius that is positive or at least as
                    // large as the minimum radius; if none is found it runs to the last entry.
                    int indexLast = radiusList.FindIndex(indexOfFirst + 1, r => r < -radius || r > 0);
                    indexLast = (indexLast >= 0) ? indexLast : radiusList.Count - 1;

                    try
                    {
                        IContourCurve replacement = GeometryTools.ReplacePolylineByAnArc(
                                curvesToReplace.GetRange(indexOfFirst, indexLast - indexOfFirst), radius);

                        if (replacement != null)
                        {
                            this.ModificationDone = true;
                            result.Add(replacement);
                        }
                    }
                    catch (System.Exception)
                    {
                        this.Error = CurvatureReplacingError.PolylineError;
                        // On failure the original curves of the section are kept so the polyline
                        // stays closed.
                        result.AddRange(curvesToReplace.GetRange(indexOfFirst, indexLast - indexOfFirst));
                    }

                    // The loop's i++ then continues at indexLast, the first curve after the
                    // replaced section.
                    i = indexLast - 1;
                }
                else
                {
                    // With no further tight spot the rest of the curves is copied unchanged and
                    // the loop ends.
                    result.AddRange(curvesToReplace.GetRange(i, curvesToReplace.Count - i));
                    i = radiusList.Count;
                }
            }

            return result;
        }
    }
}
