/*
 * Precomputes rotated copies of a contour, one per candidate start point, ordered by rotation
 * angle. The constructor clones the curves, orients them counter-clockwise, turns each start point
 * from OutOfRoundStartPoints into an angle, and rotates the whole contour about the Z axis by that
 * angle. Enumeration only replays these stored sets.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;

namespace Nortabex.Geometry.Tools
{
    public class OutOfRoundRotationSets : IEnumerable<(List<ICurve> RotatedCurves, double Rotation)>
    {
        public OutOfRoundRotationSets(bool isGrindingBehindCenterLine, List<ICurve> curves)
        {
            var orientedCurves = curves
                            .Select(x => x.Clone())
                            .ToList()
                            .SetDirection(Direction.CounterClockWise)
                            .ToList();

            // Only IContourCurve items supply start points, but all oriented curves are rotated.
            IReadOnlyList<IPoint> possibleStartPoints = new OutOfRoundStartPoints(orientedCurves.OfType<IContourCurve>().ToList()).GetAllStartPoints();

            // Each angle is 2π minus the point's angle to the horizontal axis around the origin: a
            // point at π/2 gives 3π/2.
            var possibleAngles = possibleStartPoints.Select(x => 2 * Math.PI - GeometryCoreTools.AngleToHorizontalAxis(new Point(0, 0, 0), x)).ToList();
            if (!isGrindingBehindCenterLine)
            {
                // The angle is shifted by π and wrapped below 2π: 3π/2 becomes π/2.
                possibleAngles = possibleAngles.Select(x => (x + Math.PI) % (Math.PI * 2)).ToList();
            }

            var orderedRotations = possibleAngles.OrderBy(x => x).ToList();
            RotationSets = orderedRotations
                            .Select(x => (orientedCurves.Rotate(new SimpleAxis(new Vector(0, 0, 1)), x).ToList(), x))
                            .ToList();
        }

        private List<(List<ICurve> RotatedCurves, double Rotation)> RotationSets { get; }

        public IEnumerator<(List<ICurve> RotatedCurves, double Rotation)> GetEnumerator()
        {
            return RotationSets.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
