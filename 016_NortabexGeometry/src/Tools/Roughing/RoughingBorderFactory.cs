/*
 * Closes the gaps at both ends between an initial profile and a target profile by adding a
 * straight tagged line to the initial profile, first at the start side and then at the end side.
 * Where that line crosses the initial profile, the crossing nearest the target's end point is
 * used: the initial profile is cut back to it and the line is shortened to begin or end there.
 * Both lists are changed in place.
 */
using Nortabex.EnumerableExtensions;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Tools;
using System.Collections.Generic;
using System.Linq;

namespace Nortabex.Geometry.Tools.Roughing
{
    public class RoughingBorderFactory
    {
        /// <summary>
        /// The returned lists are the same instances that were passed in. Only the initial list
        /// gains curves; the target list is read but never changed.
        /// </summary>
        public static (List<T> initialProfile, List<T> targetProfile) CreateRoughingBorderCurves<T>(List<T> initialProfile, List<T> targetProfile) where T : ICurve
        {
            List<T> initial = initialProfile;
            List<T> target = targetProfile;
            (initial, target) = InsertLeftSide(initial, target);
            (initial, target) = InsertRightSide(initial, target);

            return (initialProfile: initial, targetProfile: target);
        }

        private static (List<T> initialProfile, List<T> targetProfile) InsertRightSide<T>(List<T> initialProfile, List<T> targetProfile) where T : ICurve
        {
            // Ends closer than 1e-08 count as joined, so no line is added.
            if (initialProfile.Last().EndPoint.Distance(targetProfile.Last().EndPoint) > 1e-08)
            {
                // The tagged line runs from the initial end to the target end. The cast throws if
                // the created curve is not a T.
                T curveToAdd = (T)PropertyCurveFactory.CreateTaggedCurve(-1, double.NaN, Tag.NoTag, new Line(initialProfile.Last().EndPoint, targetProfile.Last().EndPoint));

                // This query is lazy, so every enumeration intersects the line again with the
                // current contents of the initial profile.
                var intersections = initialProfile.Select(x => new Intersection(x, curveToAdd)).Where(x => x.IntersectionPoints.Any());

                if (intersections.Any())
                    curveToAdd = InsertIntersectionValues(intersections, curveToAdd);

                initialProfile.Add(curveToAdd);
            }

            return (initialProfile, targetProfile);

            T InsertIntersectionValues(IEnumerable<Intersection> foundIntersections, T curve)
            {
                var intersectionPoints = foundIntersections.Select(x => x.IntersectionPoints).Flatten();
                // Of all crossings, the one nearest the target's end wins. For example, crossings
                // at distances 3 and 1 from that end select the one at distance 1.
                var intersectionPoint = intersectionPoints.OrderBy(x => x.Distance(targetProfile.Last().EndPoint)).First();

                // The point is fixed before the list is changed, because the lazy query above
                // reads the initial profile.
                UpDateInitialProfile(intersectionPoint);

                // The line keeps its end at the target and starts at the crossing. If it already
                // starts there, it is left unchanged.
                return curve.StartPoint.Distance(intersectionPoint) > 1e-08 ? CurveFactory.CreateCurve(curve, intersectionPoint, curve.EndPoint) : curve;
            }

            void UpDateInitialProfile(IPoint intersectionPoint)
            {
                // The first curve that holds the point within 1e-08 becomes the new last curve.
                int index = initialProfile.FindIndex(x => x.IsPointOnCurve(intersectionPoint, 1e-08));
                T lastCurve = initialProfile[index];
                // Everything from that curve onward is dropped; its trimmed copy replaces it.
                initialProfile.RemoveRange(index, initialProfile.Count - index);

                T calculatedLastCurve = CurveFactory.CreateCurve(lastCurve, lastCurve.StartPoint, intersectionPoint);

                initialProfile.Insert(index, calculatedLastCurve);
            }
        }

        private static (List<T> initialProfile, List<T> targetProfile) InsertLeftSide<T>(List<T> initialProfile, List<T> targetProfile) where T : ICurve
        {
            // Mirrors the right side, but the line runs from the target's start to the initial
            // start and is put at the front.
            if (initialProfile.First().StartPoint.Distance(targetProfile.First().StartPoint) > 1e-08)
            {
                T curveToAdd = (T)PropertyCurveFactory.CreateTaggedCurve(-1, double.NaN, Tag.NoTag, new Line(targetProfile.First().StartPoint, initialProfile.First().StartPoint));

                var intersections = initialProfile.Select(x => new Intersection(x, curveToAdd)).Where(x => x.IntersectionPoints.Any());

                if (intersections.Any())
                    curveToAdd = InsertIntersectionValues(intersections, curveToAdd);

                initialProfile.Insert(0, curveToAdd);
            }

            return (initialProfile, targetProfile);

            T InsertIntersectionValues(IEnumerable<Intersection> foundIntersections, T curve)
            {
                var intersectionPoints = foundIntersections.Select(x => x.IntersectionPoints).Flatten();
                var intersectionPoint = intersectionPoints.OrderBy(x => x.Distance(targetProfile.First().StartPoint)).First();

                UpDateInitialProfile(intersectionPoint);

                // The line is cut to run from its own start to the crossing, keeping its
                // direction.
                return intersectionPoint.Distance(curve.StartPoint) > 1e-08 ? CurveFactory.CreateCurve(curve, curve.StartPoint, intersectionPoint) : curve;
            }

            void UpDateInitialProfile(IPoint intersectionPoint)
            {
                double param = double.NaN;
                // The parameter of the crossing on the found curve is captured for the trim below.
                int index = initialProfile.FindIndex(x => x.IsPointOnCurve(intersectionPoint, out param, 1e-08));
                T firstCurve = initialProfile[index];
                // Curves up to and including the one holding the crossing are dropped.
                initialProfile.RemoveRange(0, index + 1);

                // The replacement keeps the part of that curve from the crossing to its end.
                T calculatedFirstCurve = CurveFactory.CreateCurve(firstCurve, param, firstCurve.End);

                initialProfile.Insert(0, calculatedFirstCurve);
            }
        }
    }
}
