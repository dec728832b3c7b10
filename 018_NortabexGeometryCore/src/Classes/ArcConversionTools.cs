/*
 * Re-expresses an arc so that its start and end angles are measured from the X direction (1, 0,
 * 0), and splits it in two when the shifted range passes 2π. An arc whose X direction already
 * equals (1, 0, 0) comes back as it is, in a one-item list. Otherwise Convert measures the angle
 * between a reference X vector and the arc's X direction about +Z and turns it into a non-negative
 * shift. It adds that shift to both angles and builds new arcs whose axes keep only the original
 * location and direction.
 */
using System;
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;

namespace Nortabex.Geometry.Core.Classes
{
    /// <summary>
    /// Produces a reversed <see cref="Arc"/> with the X Axis pointing towards the X-axis of the arc.
    /// </summary>
    public static class ArcConversionTools
    {
        private const double Tau = 6.283185132646661;
        private const double UniTau = 2 * Math.PI;

        public static IReadOnlyList<Arc> Convert(Arc arc)
        {
            Func<double> toReversedXAxis = () => new Vector(1, 0, 0).GetIntersectionAngleWithRef(arc.Axis.XDirection, new Vector(0, 0, 1));
            Func<double> toXAxis = () => new Vector(-1, 0, 0).GetIntersectionAngleWithRef(arc.Axis.XDirection, new Vector(0, 0, 1));
            if (arc.Axis.XDirection.IsEqual(new Vector(1, 0, 0))) return new List<Arc> { arc };

            // Clockwise arcs measure from (-1, 0, 0) and take 2π minus the lifted angle, so a
            // measured π/2 gives a shift of 3π/2.
            if (arc.RotationDirection != Direction.CounterClockWise) return GenerateArcs(toXAxis, x => UniTau - (x < 0 ? UniTau + x : x));

            return GenerateArcs(toReversedXAxis, x => x < 0 ? UniTau + x : x);

            IReadOnlyList<Arc> GenerateArcs(Func<double> getOccAngle, Func<double, double> getIntersectionAngle)
            {
                var occAngle = getOccAngle();
                var resultAngle = getIntersectionAngle(occAngle);
                var arcEnd = arc.End + resultAngle;
                var arcStart = arc.Start + resultAngle;
                while (arcEnd > Tau && arcStart > Tau)
                {
                    arcStart -= UniTau;
                    arcEnd -= UniTau;
                }

                // Example: start 0, end π and shift 3π/2 give 3π/2 to 5π/2, which is split into
                // 3π/2 to 2π and 0 to π/2.
                if (arcEnd > UniTau) return new List<Arc> { new Arc(new Axis(arc.Axis.Location, arc.Axis.Direction), arc.Radius, arcStart, UniTau), new Arc(new Axis(arc.Axis.Location, arc.Axis.Direction), arc.Radius, 0, arcEnd - UniTau) };
                return new List<Arc> { new Arc(new Axis(arc.Axis.Location, arc.Axis.Direction), arc.Radius, arcStart, arcEnd) };
            }
        }
    }
}
