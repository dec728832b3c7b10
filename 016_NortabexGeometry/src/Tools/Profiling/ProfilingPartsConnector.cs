/*
 * Builds a three-segment connecting move between two parts of a double dresser profile: a take-off
 * line rising from one contour to the safety height, a straight transition at that height, and a
 * dive-in line dropping back onto a later contour. Create searches for entries where a tool-radius
 * offset point lies on the active TCP track and the vertical line crosses no profile contour
 * except at that entry's own ends. The tag passed to Create is stored, then read by the radius and
 * track helpers, so they rely on Create setting it first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.Geometry.Classes;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Interfaces;
using Nortabex.Geometry.Tools.Profiling.DataClasses;
using Nortabex.Geometry.Extensions;

namespace Nortabex.Geometry.Tools.Profiling
{
    public class ProfilingPartsConnector
    {
        public ProfilingPartsConnector(double safetyPosition, IList<DoubleDresserProfilingData> profilingData, OptimizedDoubleDresserProfile optimizedDoubleDresserProfile, IDoubleDresser doubleDresser)
        {
            this.SafetyPosition = safetyPosition;
            this.ProfilingData = profilingData;
            this.OptimizedDoubleDresserProfile = optimizedDoubleDresserProfile;
            this.DoubleDresser = doubleDresser;
        }

        private double SafetyPosition { get; }

        private IDoubleDresser DoubleDresser { get; }

        /// <summary>
        /// Written by Create and read by ToolRadius and IsPointOnTcpTrack to pick the primary or
        /// secondary tool and track.
        /// </summary>
        private ProfilingTag ProfilingTag { get; set; }

        private OptimizedDoubleDresserProfile OptimizedDoubleDresserProfile { get; }

        private IList<DoubleDresserProfilingData> ProfilingData { get; }

        /// <summary>
        /// index must be at least 1, because the take-off search starts at the entry before it.
        /// </summary>
        public List<DoubleDresserProfilingData> Create(int index, ProfilingTag primary, ProfilingTag secondary)
        {
            this.ProfilingTag = primary;

            // Picks the first entry from index on that is not tagged secondary and whose contour
            // is absent, within 1e-10, from its unprocessed curves for the primary tag; First
            // throws InvalidOperationException if none qualifies.
            var endData = ProfilingData.Skip(index).First(x => x.ProfilingTag != secondary && 
                                                               !(from y in x.Unprocessed[primary].AsEnumerable()
                                                                   where y.IsEqual(x.ContourCurve, 1.0E-10)
                                                                   select y).Any());

            var contourCurve = ProfilingData[ProfilingData.IndexOf(endData)].ContourCurve;
            // The first dive-in is tried at the contour's start point; after the loop steps back,
            // the end point is used instead.
            var diveIn = this.CreateDiveIn(contourCurve.StartPointTangentNormal);
            var intersections = diveIn == null ? null : this.GetIntersectionsWithProfile(diveIn, endData);

            // A null line means the offset point fell off the TCP track; any remaining
            // intersection means the vertical would cut the profile. Either case moves the search
            // one entry back.
            while (intersections == null || intersections.Any())
            {
                endData = ProfilingData[ProfilingData.IndexOf(endData) - 1];
                contourCurve = ProfilingData[ProfilingData.IndexOf(endData)].ContourCurve;
                diveIn = this.CreateDiveIn(contourCurve.EndPointTangentNormal);

                intersections = diveIn == null ? null : this.GetIntersectionsWithProfile(diveIn, endData);
            }

            // The take-off search starts at the entry just before index and walks backwards while
            // the line is rejected.
            var startData = ProfilingData[index-1];
            var takeOff = this.CreateTakeOff(startData.ContourCurve);
            intersections = takeOff == null ? null : this.GetIntersectionsWithProfile(takeOff, startData);

            while ((ProfilingData.IndexOf(startData) + 1) < ProfilingData.Count && (intersections == null || intersections.Any()))
            {
                startData = ProfilingData[ProfilingData.IndexOf(startData) - 1];
                contourCurve = ProfilingData[ProfilingData.IndexOf(startData)].ContourCurve;
                takeOff = this.CreateTakeOff(contourCurve);

                intersections = takeOff == null ? null : this.GetIntersectionsWithProfile(takeOff, startData);
            }

            // Both lines end or start at SafetyPosition, so this joins them at the safety height.
            Line takeOffTransition = new Line(takeOff.EndPoint, diveIn.StartPoint);

            // All three segments are tagged with the primary tag and carry MaxFeed with a NaN
            // second value.
            return new List<DoubleDresserProfilingData>
            {
                new DoubleDresserProfilingData(PropertyCurveFactory.CreateContourCurve(Constants2D.MaxFeed, double.NaN, takeOff) ,primary),
                new DoubleDresserProfilingData(PropertyCurveFactory.CreateContourCurve(Constants2D.MaxFeed, double.NaN, takeOffTransition), primary),
                new DoubleDresserProfilingData(PropertyCurveFactory.CreateContourCurve(Constants2D.MaxFeed, double.NaN, diveIn), primary)
            };
        }

        private Line CreateDiveIn(IPointTangentNormal pointTangentNormal)
        {
            // Offsets by the tool radius along the normal, e.g. start point (5, 2), normal (0, 1),
            // radius 0.5 gives (5, 2.5).
            var offsetPoint = pointTangentNormal.Point.Translate(pointTangentNormal.Normal.Multiply(this.ToolRadius()));
            offsetPoint = this.IsPointOnTcpTrack(offsetPoint) ? offsetPoint : null;

            if (offsetPoint != null)
            {
                // Vertical line with constant X, running from the safety height down to the offset
                // point, with Z forced to 0.
                return new Line(new Point(offsetPoint.X, SafetyPosition, 0d), new Point(offsetPoint.X, offsetPoint.Y, 0d));
            }
            else
            {
                return null;
            }
        }

        private Line CreateTakeOff(ICurve curve)
        {
            // Uses the curve's end point and end normal, so the tool leaves where the contour
            // finishes.
            var offsetPoint = curve.EndPoint.Translate(curve.EndPointTangentNormal.Normal.Multiply(this.ToolRadius()));
            offsetPoint = this.IsPointOnTcpTrack(offsetPoint) ? offsetPoint : null;

            if (offsetPoint != null)
            {
                // Runs from the offset point up to the safety height, the reverse direction of a
                // dive-in.
                return new Line(new Point(offsetPoint.X, offsetPoint.Y, 0d), new Point(offsetPoint.X, SafetyPosition, 0d));
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Any tag other than Primary selects the secondary tool.
        /// </summary>
        private double ToolRadius() => this.ProfilingTag == ProfilingTag.Primary ? DoubleDresser.PrimaryTool.Radius : DoubleDresser.SecondaryTool.Radius;

        /// <summary>
        /// True when the point projects within 1e-10 of some curve on the track chosen by the
        /// current tag.
        /// </summary>
        private bool IsPointOnTcpTrack(IPoint closestPoint) =>
            (this.ProfilingTag == ProfilingTag.Primary
                ? this.OptimizedDoubleDresserProfile.SeparatedDoubleDresserProfilingData.PrimaryTrack
                    .FirstOrDefault(x =>
                        closestPoint.ProjectOn(x as ICurve).Nearest?.Distance <= 1.0E-10)
                : this.OptimizedDoubleDresserProfile.SeparatedDoubleDresserProfilingData.SecondaryTrack
                    .FirstOrDefault(x =>
                        closestPoint.ProjectOn(x as ICurve).Nearest?.Distance <= 1.0E-10)) != null;

        private List<Intersection> GetIntersectionsWithProfile(Line diveIn, DoubleDresserProfilingData endData)
        {
            // Intersects the line with every contour, dropping hits at the given entry's start or
            // end point so touching its own contour does not reject it.
            return diveIn.Intersect(
                    ProfilingData.Select(x => x.ContourCurve))
                .Where(x =>
                    !x.Point.IsEqual(endData.ContourCurve.EndPoint, 1.0E-10) &&
                    !x.Point.IsEqual(endData.ContourCurve.StartPoint, 1.0E-10)).ToList();
        }
    }
}
