/*
 * Adjusts the start and end of each tag's contour list in a ProfilingDatas so the path begins and
 * ends at a point with no other profile contour within 50 units straight below it and with an
 * accepted contact result. For each end, covered edge curves are first dropped or trimmed and a
 * fixed list of candidate lead lines is tried. If that fails, the list is restored and grown one
 * connecting curve at a time, and the lead lines are retried after each addition. Optimize must
 * run first, because every helper reads the ProfileData and ProfileDatas it stores; the per-tag
 * lists are changed in place.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Interfaces;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry.Tools.Profiling.DataClasses;
using Nortabex.Geometry.Tools.Profiling.Interfaces;
using Nortabex.EnumerableExtensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Nortabex.Geometry.Tools.Profiling
{
    /// <summary>
    /// The candidate fixes are built once per instance, while the data lists are replaced on each
    /// Optimize call.
    /// </summary>
    public class DoubleDresserEdgePointsOptimizer : IDoubleDresserEdgePointsOptimizer
    {
        /// <summary>
        /// An angle within this tolerance of zero is rejected by the IsAngleValid checks.
        /// </summary>
        private const double AngleTolerance = Constants2D.AngularTolerance;

        public DoubleDresserEdgePointsOptimizer()
        {
            // Eight end candidates, tried in order: a straight lead line of the given length from
            // the end point toward +X, +Y, -X and -Y, then the same four after extending the last
            // curve's parameter range by that length. For length 6 and end point (10,5), the first
            // candidate adds a line to (16,5).
            EndPointFixes = new List<Func<double, DoubleDresserProfilingData, List<DoubleDresserProfilingData>>>
            {
                (length,  x) => CreateEndPointLine(x, y => new Point(y.EndPoint.X + length, y.EndPoint.Y, 0)),
                (length,  x) => CreateEndPointLine(x, y => new Point(y.EndPoint.X, y.EndPoint.Y + length, 0)),
                (length,  x) => CreateEndPointLine(x, y => new Point(y.EndPoint.X - length, y.EndPoint.Y, 0)),
                (length,  x) => CreateEndPointLine(x, y => new Point(y.EndPoint.X, y.EndPoint.Y - length, 0)),
                (length,  x) => CreateExtendedEndPointLine(length, x, y => new Point(y.EndPoint.X + length, y.EndPoint.Y, 0)),
                (length,  x) => CreateExtendedEndPointLine(length, x, y => new Point(y.EndPoint.X, y.EndPoint.Y + length, 0)),
                (length, x) => CreateExtendedEndPointLine(length, x, y => new Point(y.EndPoint.X - length, y.EndPoint.Y, 0)),
                (length, x) => CreateExtendedEndPointLine(length, x, y => new Point(y.EndPoint.X, y.EndPoint.Y - length, 0)),
            };
            // These mirror the end candidates: the lead line runs from the offset point into the
            // first curve's start, first plain, then after extending the curve backwards.
            StartPointFixes = new List<Func<double, DoubleDresserProfilingData, List<DoubleDresserProfilingData>>>
            {
                (length,  x) => CreateStartPointLine(x, y => new Point(y.StartPoint.X + length, y.StartPoint.Y, 0)),
                (length,  x) => CreateStartPointLine(x, y => new Point(y.StartPoint.X, y.StartPoint.Y + length, 0)),
                (length,  x) => CreateStartPointLine(x, y => new Point(y.StartPoint.X - length, y.StartPoint.Y, 0)),
                (length,  x) => CreateStartPointLine(x, y => new Point(y.StartPoint.X, y.StartPoint.Y - length, 0)),
                (length,  x) => CreateExtendedStartPointLine(length, x, y => new Point(y.StartPoint.X + length, y.StartPoint.Y, 0)),
                (length,  x) => CreateExtendedStartPointLine(length, x, y => new Point(y.StartPoint.X, y.StartPoint.Y + length, 0)),
                (length,  x) => CreateExtendedStartPointLine(length, x, y => new Point(y.StartPoint.X - length, y.StartPoint.Y, 0)),
                (length,  x) => CreateExtendedStartPointLine(length, x, y => new Point(y.StartPoint.X, y.StartPoint.Y - length, 0)),
            };
        }

        private List<Func<double, DoubleDresserProfilingData, List<DoubleDresserProfilingData>>> EndPointFixes { get; }

        private List<Func<double, DoubleDresserProfilingData, List<DoubleDresserProfilingData>>> StartPointFixes { get; }

        /// <summary>
        /// This is the full set of profile contours. It is only read here: it supplies connecting
        /// curves and serves as the obstacle set in the clearance and contact tests.
        /// </summary>
        private List<DoubleDresserProfilingData> ProfileData { get; set; }

        /// <summary>
        /// These are the per-tag contour lists and tools. The fix methods edit the lists in place,
        /// so the caller sees the result.
        /// </summary>
        private ProfilingDatas ProfileDatas { get; set; }

        /// <summary>
        /// Start is fixed before end, and the primary tag before the secondary, so the secondary
        /// passes can pull connecting curves from a primary list the first two calls already
        /// changed.
        /// </summary>
        public void Optimize(List<DoubleDresserProfilingData> profileData, ProfilingDatas profilingDatas)
        {
            ProfileData = profileData;
            ProfileDatas = profilingDatas;
            FixStartPoint(ProfilingTag.Primary, ProfilingTag.Secondary);
            FixEndPoint(ProfilingTag.Primary, ProfilingTag.Secondary);
            FixStartPoint(ProfilingTag.Secondary, ProfilingTag.Primary);
            FixEndPoint(ProfilingTag.Secondary, ProfilingTag.Primary);
        }

        /// <summary>
        /// If the trim and the lead-line fixes do not succeed, the list is reset and extended
        /// forward. Each added curve starts where the list currently ends, and the lead-line fixes
        /// are retried after each addition.
        /// </summary>
        private void FixEndPoint(ProfilingTag primary, ProfilingTag secondary)
        {
            // This searches the full profile first, then the other tag's list, for a curve that
            // begins at the list's current end point. It returns null when none does.
            DoubleDresserProfilingData GetNext()
            {
                var lastEndPoint = ProfileDatas[primary].Last().ContourCurve.EndPoint;
                return ProfileData.FirstOrDefault(x => x.ContourCurve.StartPoint.IsEqual(lastEndPoint)) ??
                       ProfileDatas[secondary].FirstOrDefault(x => x.ContourCurve.StartPoint.IsEqual(lastEndPoint));
            }

            if (ProfileDatas[primary].Any())
            {
                var initialData = ProfileDatas[primary].ToList();
                if (!IsFixEndPointWithMinimalProfileSuccessful(primary))
                {
                    // The minimal pass may have dropped or trimmed curves, so the original list
                    // comes back before growing it.
                    ProfileDatas[primary].Clear();
                    ProfileDatas[primary].AddRange(initialData);
                    // IsEndPointFixSuccessful restores the list itself when every candidate fails,
                    // so each pass appends to the list as it stood before that attempt. Growth
                    // stops at the first success or when no curve connects.
                    while (GetNext() != null && !IsEndPointFixSuccessful(primary))
                    {
                        ProfileDatas[primary].Add(GetNext());
                    }
                }
            }
        }

        /// <summary>
        /// This is the start-side twin of FixEndPoint. Connecting curves whose end matches the
        /// current start point are inserted at the front.
        /// </summary>
        private void FixStartPoint(ProfilingTag tag, ProfilingTag secondary)
        {
            DoubleDresserProfilingData GetNext()
            {
                var firstStartPoint = ProfileDatas[tag].First().ContourCurve.StartPoint;
                return ProfileData.FirstOrDefault(x => x.ContourCurve.EndPoint.IsEqual(firstStartPoint)) ??
                       ProfileDatas[secondary].FirstOrDefault(x => x.ContourCurve.EndPoint.IsEqual(firstStartPoint));
            }

            if (ProfileDatas[tag].Any())
            {
                var initialData = ProfileDatas[tag].ToList();
                if (!IsFixStartPointWithMinimalProfileSuccessful(tag))
                {
                    ProfileDatas[tag].Clear();
                    ProfileDatas[tag].AddRange(initialData);
                    while (GetNext() != null && !IsStartPointFixSuccessful(tag))
                    {
                        ProfileDatas[tag].Insert(0, GetNext());
                    }
                }
            }
        }

        /// <summary>
        /// This is true when both end points of other have a nearest projection on curve. Only the
        /// existence of a projection is tested, not its distance.
        /// </summary>
        private static bool Contains(ICurve curve, ICurve other)
        {
            var parameter1 = other.StartPoint.ProjectOn(curve).Nearest?.Parameter;
            var parameter2 = other.EndPoint.ProjectOn(curve).Nearest?.Parameter;
            return parameter1 != null && parameter2 != null;
        }

        /// <summary>
        /// While the list holds more than one curve and both unprocessed sets contain a curve onto
        /// which the last curve projects, the last curve is dropped. Otherwise, if an unprocessed
        /// curve of this tag shares the end point but starts elsewhere, the last curve is cut back.
        /// Each recursion level ends by calling IsEndPointFixSuccessful, so the list may already
        /// carry a lead line when an outer level checks it.
        /// </summary>
        private bool IsFixEndPointWithMinimalProfileSuccessful(ProfilingTag tag)
        {
            var lastData = ProfileDatas[tag].LastOrDefault();
            if (lastData != null && ProfileDatas[tag].Count > 1 && lastData.PrimaryUnprocessed.Any(x => Contains(x, lastData.ContourCurve)) &&
                lastData.SecondaryUnprocessed.Any(x => Contains(x, lastData.ContourCurve)))
            {
                ProfileDatas[tag].Remove(lastData);
                IsFixEndPointWithMinimalProfileSuccessful(tag);
            }
            else if (lastData != null && lastData.Unprocessed[tag].Any(y => lastData.ContourCurve.EndPoint.IsEqual(y.EndPoint) && !lastData.ContourCurve.StartPoint.IsEqual(y.StartPoint)))
            {
                // The overlapping curve's start, projected onto the last contour, gives the new
                // end parameter; the contour keeps its own start.
                var parameter = lastData.Unprocessed[tag].First(y => lastData.ContourCurve.EndPoint.IsEqual(y.EndPoint) && !lastData.ContourCurve.StartPoint.IsEqual(y.StartPoint)).StartPoint.ProjectOn(lastData.ContourCurve).Nearest.Parameter;
                ProfileDatas[tag].Remove(lastData);
                ProfileDatas[tag].Add(new DoubleDresserProfilingData(lastData.ContourCurve.CreateContourCurve(lastData.ContourCurve.Start, parameter), lastData.PrimaryUnprocessed, lastData.SecondaryUnprocessed, tag));
                IsFixEndPointWithMinimalProfileSuccessful(tag);
            }
            return IsEndPointFixSuccessful(tag);
        }

        /// <summary>
        /// After a covered first curve is dropped, the new first curve is rebuilt over its own
        /// Start to End range with this tag. In the trim case, the first curve is cut to begin
        /// where the end of an unprocessed curve sharing its start point projects onto it.
        /// </summary>
        private bool IsFixStartPointWithMinimalProfileSuccessful(ProfilingTag tag)
        {
            var firstData = ProfileDatas[tag].FirstOrDefault();
            if (firstData != null && ProfileDatas[tag].Count > 1 && firstData.PrimaryUnprocessed.Any(x => Contains(x, firstData.ContourCurve)) &&
                firstData.SecondaryUnprocessed.Any(x => Contains(x, firstData.ContourCurve)))
            {
                ProfileDatas[tag].Remove(firstData);
                // The list holds at least one more curve here.
                var oldFirstData = ProfileDatas[tag].First();
                ProfileDatas[tag][0] = new DoubleDresserProfilingData(oldFirstData.ContourCurve.CreateContourCurve(oldFirstData.ContourCurve.Start, oldFirstData.ContourCurve.End), oldFirstData.PrimaryUnprocessed, oldFirstData.SecondaryUnprocessed, tag);
                IsFixStartPointWithMinimalProfileSuccessful(tag);
            }
            else if (firstData != null && firstData.Unprocessed[tag].Any(y => firstData.ContourCurve.StartPoint.IsEqual(y.StartPoint) && !firstData.ContourCurve.EndPoint.IsEqual(y.EndPoint)))
            {
                var parameter = firstData.Unprocessed[tag].First(y => firstData.ContourCurve.StartPoint.IsEqual(y.StartPoint) && !firstData.ContourCurve.EndPoint.IsEqual(y.EndPoint)).EndPoint.ProjectOn(firstData.ContourCurve).Nearest.Parameter;
                ProfileDatas[tag].Remove(firstData);
                ProfileDatas[tag].Insert(0, new DoubleDresserProfilingData(firstData.ContourCurve.CreateContourCurve(parameter, firstData.ContourCurve.End), firstData.PrimaryUnprocessed, firstData.SecondaryUnprocessed, tag));
                IsFixStartPointWithMinimalProfileSuccessful(tag);
            }
            return IsStartPointFixSuccessful(tag);
        }

        /// <summary>
        /// This is true when the last curve's end is already valid, or when an EndPointFixes
        /// candidate, tried in order, makes it valid. The first valid candidate stays in the list;
        /// if none works, the list is restored to its state on entry.
        /// </summary>
        private bool IsEndPointFixSuccessful(ProfilingTag tag)
        {
            var data = ProfileDatas[tag];

            // A 50-unit line straight down from the end point may meet profile contours only at
            // that point. The contact analysis of the whole tag list must also report NoError.
            bool IsValidEndPoint(DoubleDresserProfilingData lastData)
            {
                var verticalTestCurve = new Line(lastData.ContourCurve.EndPoint, new Point(lastData.ContourCurve.EndPoint.X, lastData.ContourCurve.EndPoint.Y - 50, 0));
                var allIntersections = ProfileData.Select(x => x.ContourCurve).Select(x => new Intersection(verticalTestCurve, x).IntersectionPoints).Flatten().ToList();
                return allIntersections.All(x => x.IsEqual(verticalTestCurve.StartPoint)) &&
                       IsContactError(ProfilingError.NoError, ProfileDatas.Tools[tag], data);
            }

            // Both tags use the same range: the angle minus the tolerance must lie strictly above
            // 0 and below π. A zero angle therefore fails, while a right-angle turn passes.
            bool IsAngleValid(double angle)
            {
                return tag == ProfilingTag.Primary && angle - AngleTolerance > 0 && angle - AngleTolerance < System.Math.PI ||
                       tag == ProfilingTag.Secondary && angle - AngleTolerance > 0 && angle - AngleTolerance < System.Math.PI;
            }

            if (IsValidEndPoint(data.Last()))
            {
                return true;
            }

            // This snapshot lets each candidate start from the same list.
            var initialData = data.ToList();

            var success = EndPointFixes.Any(createFix =>
            {
                data.Clear();
                data.AddRange(initialData);
                // The lead line length, and any parameter extension, is twice the tool radius; a
                // radius of 3 gives 6.
                var fix = createFix(2 * ProfileDatas.Tools[tag].Radius, data.Last());
                // Angle is measured at the junction: the end of the fix's first curve, compared with
                // the fix's final segment.
                var angle = fix.Last().ContourCurve.StartDerivative.Tangent.GetIntersectionAngle(fix.First().ContourCurve.EndDerivative.Tangent);
                // Every end candidate returns the last curve, possibly extended, followed by the
                // lead line. The original last curve is therefore replaced rather than duplicated.
                if (fix.Count > 1)
                {
                    data.Remove(data.Last());
                }
                data.AddRange(fix);
                return IsAngleValid(angle) && IsValidEndPoint(data.Last());
            });
            if (!success)
            {
                data.Clear();
                data.AddRange(initialData);
            }
            return success;
        }

        /// <summary>
        /// This works like IsEndPointFixSuccessful, except that the contact check accepts any
        /// outcome other than NoContactAtStartPoint.
        /// </summary>
        private bool IsStartPointFixSuccessful(ProfilingTag tag)
        {
            var data = ProfileDatas[tag];
            var tool = ProfileDatas.Tools[tag];

            // This applies the same 50-unit downward clearance test at the first curve's start
            // point.
            bool IsValidStartPoint(DoubleDresserProfilingData firstData)
            {
                var verticalTestCurve = new Line(firstData.ContourCurve.StartPoint, new Point(firstData.ContourCurve.StartPoint.X, firstData.ContourCurve.StartPoint.Y - 50, 0));
                var allIntersections = ProfileData.Select(x => x.ContourCurve).Select(x => new Intersection(verticalTestCurve, x).IntersectionPoints).Flatten().ToList();
                return allIntersections.All(x => x.IsEqual(verticalTestCurve.StartPoint)) &&
                       !IsContactError(ProfilingError.NoContactAtStartPoint, tool, data);
            }

            bool IsAngleValid(double angle)
            {
                return tag == ProfilingTag.Primary && angle - AngleTolerance > 0 && angle - AngleTolerance < System.Math.PI ||
                       tag == ProfilingTag.Secondary && angle - AngleTolerance > 0 && angle - AngleTolerance < System.Math.PI;
            }

            if (IsValidStartPoint(data.First()))
            {
                return true;
            }
            var initialData = data.ToList();
            var success = StartPointFixes.Any(createFix =>
            {
                data.Clear();
                data.AddRange(initialData);
                
                var fix = createFix(2 * tool.Radius, data.First());
                // The lead line's start tangent is compared with the start tangent of the original
                // first curve, taken before the list changes.
                var angle = fix.First().ContourCurve.StartDerivative.Tangent.GetIntersectionAngle(data.First().ContourCurve.StartDerivative.Tangent);
                
                // A plain candidate returns only the lead line, so the original first curve stays.
                // An extended candidate also returns the extended curve, which replaces the
                // original.
                if (fix.Count > 1)
                {
                    data.Remove(data.First());
                }

                data.InsertRange(0, fix);
                return IsAngleValid(angle) && IsValidStartPoint(data.First());
            });
            if (!success)
            {
                data.Clear();
                data.AddRange(initialData);
            }
            return success;
        }

        /// <summary>
        /// This runs the contact analysis on this tag's contours against the full profile and
        /// compares its resulting error with the given one.
        /// </summary>
        private bool IsContactError(ProfilingError error, IProfilingTool tool, List<DoubleDresserProfilingData> data)
        {
            var curveContactChangeDataCreator = new CurveContactChangeDataCreator(false, tool, data.Select(x => x.ContourCurve).ToList(), false,
                ProfileData.Select(x => x.ContourCurve).ToList(), null);
            curveContactChangeDataCreator.CreateCurveContactChangeDatas();
            return curveContactChangeDataCreator.Error == error;
        }

        /// <summary>
        /// This builds one straight lead line ending at the curve's start point. It takes Feed and
        /// BAngle from that curve and has empty unprocessed sets.
        /// </summary>
        internal static List<DoubleDresserProfilingData> CreateStartPointLine(DoubleDresserProfilingData data, Func<IContourCurve, IPoint> createStartPoint)
        {
            var oldCurve = data.ContourCurve;
            var firstCurve = new ContourLine(oldCurve.Feed, oldCurve.BAngle, new Line(createStartPoint(oldCurve), oldCurve.StartPoint));

            return new List<DoubleDresserProfilingData>
            {
                new DoubleDresserProfilingData(firstCurve, new List<ICurvePair<IContourCurve>>(), new List<ICurvePair<IContourCurve>>(), data.ProfilingTag),
            };
        }

        /// <summary>
        /// This returns the unchanged last curve plus a line from its end point to the offset
        /// point. Both carry empty unprocessed sets, so the replaced last curve loses its
        /// unprocessed data.
        /// </summary>
        internal static List<DoubleDresserProfilingData> CreateEndPointLine(DoubleDresserProfilingData data, Func<IContourCurve, IPoint> createEndPoint)
        {
            var oldCurve = data.ContourCurve;
            var secondCurve = new ContourLine(oldCurve.Feed, oldCurve.BAngle, new Line(oldCurve.EndPoint, createEndPoint(oldCurve)));
            return new List<DoubleDresserProfilingData>
            {
               new DoubleDresserProfilingData(oldCurve, new List<ICurvePair<IContourCurve>>(), new List<ICurvePair<IContourCurve>>(), data.ProfilingTag),
               new DoubleDresserProfilingData(secondCurve, new List<ICurvePair<IContourCurve>>(), new List<ICurvePair<IContourCurve>>(), data.ProfilingTag)
            };
        }

        /// <summary>
        /// The first curve is extended backwards by length in parameter, and the offset point is
        /// taken from that extended curve's new start.
        /// </summary>
        internal static List<DoubleDresserProfilingData> CreateExtendedStartPointLine(double length, DoubleDresserProfilingData data, Func<IContourCurve, IPoint> createStartPoint)
        {
            var oldCurve = data.ContourCurve.CreateContourCurve(data.ContourCurve.Start - length, data.ContourCurve.End);
            var firstCurve = new ContourLine(oldCurve.Feed, oldCurve.BAngle, new Line(createStartPoint(oldCurve), oldCurve.StartPoint));

            return new List<DoubleDresserProfilingData>
            {
                new DoubleDresserProfilingData(firstCurve, new List<ICurvePair<IContourCurve>>(), new List<ICurvePair<IContourCurve>>(), data.ProfilingTag),
                new DoubleDresserProfilingData(oldCurve, new List<ICurvePair<IContourCurve>>(), new List<ICurvePair<IContourCurve>>(), data.ProfilingTag)
            };
        }

        /// <summary>
        /// The last curve is extended forwards by length in parameter, and a line then runs from
        /// its new end point to the offset point.
        /// </summary>
        internal static List<DoubleDresserProfilingData> CreateExtendedEndPointLine(double length, DoubleDresserProfilingData data, Func<IContourCurve, IPoint> createEndPoint)
        {
            var oldCurve = data.ContourCurve.CreateContourCurve(data.ContourCurve.Start, data.ContourCurve.End + length);
            var secondCurve = new ContourLine(oldCurve.Feed, oldCurve.BAngle, new Line(oldCurve.EndPoint, createEndPoint(oldCurve)));
            return new List<DoubleDresserProfilingData>
            {
                new DoubleDresserProfilingData(oldCurve, new List<ICurvePair<IContourCurve>>(), new List<ICurvePair<IContourCurve>>(), data.ProfilingTag),
                new DoubleDresserProfilingData(secondCurve, new List<ICurvePair<IContourCurve>>(), new List<ICurvePair<IContourCurve>>(), data.ProfilingTag)
            };
        }

    }
}
