/*
 * Extension methods on Arc. One maps an angle in [0, π] to a perpendicular direction folded into
 * [0, π), with the sign taken from the axis' Z direction. The other splits an arc into chords that
 * are equal in parameter.
 */
using System;
using System.Collections.Generic;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Tools;

namespace Nortabex.Geometry.Extensions
{
    public static class ArcExtensions
    {
        public static double GetFirstParallelTangent(this Arc arc, double angle)
        {
            if (angle < 0 || angle > Math.PI)
            {
                throw new NotSupportedException("Only angles between 0 and Pi are supported.");
            }

            // Z > 0 gives π/2 + angle and otherwise π/2 − angle; for example, angle π/3 yields
            // 5π/6 or π/6.
            var isClockWise = arc.Axis.Direction.Z > 0;

            var tangentAngle = Math.PI * 0.5 + angle;
            if (!isClockWise)
            {
                tangentAngle = Math.PI * 0.5 - angle;
            }

            // Folding into [0, π): angle π with Z > 0 gives 3π/2 − π = π/2, and with Z ≤ 0 gives
            // −π/2 + π = π/2.
            if (tangentAngle >= Math.PI)
            {
                tangentAngle -= Math.PI;
            }

            if (tangentAngle < 0)
            {
                tangentAngle += Math.PI;
            }

            return tangentAngle;
        }

        public static IEnumerable<Line> NewLineApproximation(this Arc arc, double maxDistanceToArc)
        {
            var lines = new List<Line>();
            // alpha is half the angle of a chord whose sagitta equals maxDistanceToArc, since R −
            // R·cos(alpha) = d.
            var alpha = Math.Acos(1 - maxDistanceToArc / arc.Radius);
            // Length divided by Radius gives the swept angle; 2·alpha fits per
            // segment, so this count gives at least twice as many segments as needed.
            var numberOfSegments = Math.Ceiling(arc.Length / arc.Radius / alpha);
            var parameterSteps = (arc.End - arc.Start) / numberOfSegments;
            for (var i = 0; i < numberOfSegments; i++)
            {
                lines.Add(new Line(arc.Point(arc.Start + i * parameterSteps), arc.Point(arc.Start + (i + 1) * parameterSteps)));
            }

            return lines;
        }
    }
}
