/*
 * Sets the travel direction of profile curves. Closed profiles are passed to SetDirectionTools. An
 * open profile is closed on a copy with a line from its last end point to its first start point,
 * and that copy's rotation direction is measured. The profile is reversed when this disagrees with
 * the rotation mapped from the requested vertical direction.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Enumeration;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;

namespace Nortabex.Geometry.Tools.Profiling
{
    public class SetDirectionStrategyAlwaysClosed : ISetDirectionStrategy
    {
        public List<T> SetDirection<T>(List<T> sortedCurves, Direction direction) where T : ICurve
        {
            return SetDirectionTools.SetDirection(sortedCurves, direction);
        }

        public List<T> SetDirectionForOpen<T>(List<T> profile, VerticalDirection direction) where T : ICurve
        {
            Dictionary<VerticalDirection, Direction> VerticalDirectionToDirection()
            {
                return new Dictionary<VerticalDirection, Direction>
                {
                    {VerticalDirection.RightToLeft, Direction.CounterClockWise},
                    {VerticalDirection.LeftToRight, Direction.ClockWise },
                    {VerticalDirection.NoDirection, Direction.NoDirection }
                };
            }

            Direction GetDirectionWithClosedProfile()
            {
                var closedProfile = profile.ToList();
                // The closing Line is cast to T, so this works only when T accepts a Line, such as
                // ICurve; the profile needs at least one curve for Last and First.
                closedProfile.Add((T)(object)new Line(profile.Last().EndPoint, profile.First().StartPoint));

                return SetDirectionTools.GetRotationDirection(closedProfile);
            }

            Direction testDirection = VerticalDirectionToDirection()[direction];
            Direction directionWithClosedProfile = GetDirectionWithClosedProfile();

            // If the closed outline has no rotation direction, the profile is returned unchanged.
            if (directionWithClosedProfile == Direction.NoDirection)
                return profile;

            // Example: LeftToRight maps to ClockWise, so if the closed copy measures
            // CounterClockWise the profile is reversed; a NoDirection request never reverses.
            if (testDirection != Direction.NoDirection && directionWithClosedProfile != testDirection)
                profile = profile.ReverseDirection();

            return profile;
        }
    }
}
