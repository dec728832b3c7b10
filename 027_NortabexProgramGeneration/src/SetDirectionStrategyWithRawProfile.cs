/*
 * Orients curves for profiling; for closed profiles, the direction is taken from a raw reference
 * profile. The raw curves are first set to the requested vertical direction as an open profile.
 * They are then split into short pieces whose points are numbered along their run. The given
 * profile is reversed when the numbered point nearest its start has a higher number than the one
 * nearest its end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Enumeration;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Tools.Dividing;
using Math = System.Math;

namespace Nortabex.ProgramGeneration
{
    public class SetDirectionStrategyWithRawProfile : ISetDirectionStrategy
    {
        /// <summary>
        /// Doubles the per-curve piece count computed in SplitProfile.
        /// </summary>
        private static readonly double SafetyFactor = 2;

        public SetDirectionStrategyWithRawProfile(List<ICurve> profileCurves)
        {
            ProfileCurves = profileCurves;
        }

        private List<ICurve> ProfileCurves { get; }

        public List<T> SetDirection<T>(List<T> sortedCurves, Direction direction) where T : ICurve
        {
            // Delegates directly; the raw profile is only consulted for closed profiles.
            return sortedCurves.SetDirection(direction);
        }

        public List<T> SetDirectionForClosed<T>(List<T> profile, VerticalDirection direction) where T : ICurve
        {
            var pointsAndValues =
                GetPointsAndValues(SetDirectionTools.SetDirectionForOpenProfile(ProfileCurves, direction),
                    profile);

            var firstPointOfProfile = profile.First().StartPoint;
            var lastPointOfProfiles = profile.Last().EndPoint;

            // Number of the sample point closest to the profile's first start point.
            var valueOfFirstPoint = pointsAndValues.OrderBy(x => x.point.Distance(firstPointOfProfile)).First().index;

            // Excluding that number keeps the two picks distinct, even when one sample is nearest
            // to both the start and the end.
            var valueOfLastPoint = pointsAndValues.Where(x => x.index != valueOfFirstPoint)
                .OrderBy(x => x.point.Distance(lastPointOfProfiles))
                .First().index;

            if (valueOfFirstPoint > valueOfLastPoint)
                return profile.ReverseDirection().ToList();

            return profile;
        }

        private static List<(IPoint point, int index)> GetPointsAndValues<T>(List<ICurve> curves,
            List<T> profileToCheck)
            where T : ICurve
        {
            var newProfile = SplitProfile(curves, profileToCheck);
            var pointsAndValues = newProfile.Select((x, y) => (x.StartPoint, y)).ToList();
            // The last piece's end point closes the numbering, so n pieces give n+1 points
            // numbered 0..n.
            pointsAndValues.Add((newProfile.Last().EndPoint, pointsAndValues.Count));
            return pointsAndValues;
        }

        private static List<T> SplitProfile<T>(List<ICurve> curves, List<T> profileToCheck)
            where T : ICurve
        {
            var profileLength = profileToCheck.Sum(x => x.Length);
            var newCurves = curves.SelectMany(x =>
            {
                // The step count grows with the ratio of raw curve length to profile length. A
                // 30-long curve against a 10-long profile gives ceil(3)*2 = 6 steps of 5; a 4-long
                // curve gives ceil(0.4)*2 = 2 steps of 2.
                var stepCount = Math.Ceiling(x.Length / profileLength) * SafetyFactor;
                var stepWidth = x.Length / stepCount;
                // Only pieces of type T are kept for numbering.
                return new Divide(x, double.MaxValue, stepWidth).DividedCurves.OfType<T>();
            }).ToList();

            return newCurves;
        }
    }
}
