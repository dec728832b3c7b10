/*
 * Fits circles tangent to two or three curves by repeated correction. Each pass builds the circle
 * through three points, then moves each point to the nearest point on its curve's infinite
 * extension as seen from the new centre. The loop stops once every moved point lies within 1e-12
 * of the radius, or after 20 passes. startPoints must hold at least three points. The two-curve
 * method keeps its first start point fixed, so the circle also passes through it.
 */
using System;
using System.Collections.Generic;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Extensions;

namespace Nortabex.Topology.Construction.Tools
{
    /// <summary>
    /// Contains tools for numerical constructions.
    /// </summary>
    [ExcludedFromCodeAnalysis]
    public static class NumericalConstructionTools
    {
        #region Static members

        /// <summary>
        /// Create a circle satisfying two tangency constraints using a contour method.
        /// </summary>
        /// <param name="curve1">The curve.</param>
        /// <param name="curve2">The curve.</param>
        /// <param name="startPoints">The start points.</param>
        /// <returns>
        /// An arc.
        /// </returns>
        public static Arc CreateCircle(ICurve curve1, ICurve curve2, IReadOnlyList<IPoint> startPoints)
        {
            int iteration = 0;
            // The copy lets points 1 and 2 move while startPoints[0] stays fixed as the circle's
            // through-point.
            var points = new List<IPoint>(startPoints);
            // Starting at 1 forces at least one pass; offsets[0] holds the radius and is never
            // tested by the loop.
            var offsets = new[] { 1D, 1D, 1D };
            Arc result = null;
            while ((offsets[1] > 1e-12 || offsets[2] > 1e-12) && iteration < 20)
            {
                // If this returns null, nothing below changes, so every later pass repeats the
                // same call until the cap, and the method returns null.
                result = ArcConstructionTools.CreateCircle(startPoints[0], points[1], points[2]);
                if (result != null)
                {
                    // The perpendicular feet from the centre onto each curve become the next
                    // tangent point guesses.
                    var x1 = result.Center.ProjectOnInfinite(curve1).Nearest;
                    var x2 = result.Center.ProjectOnInfinite(curve2).Nearest;

                    // If either projection fails, the points are kept and the residuals below
                    // measure the old ones.
                    if (x1 != null && x2 != null)
                    {
                        points[1] = x1.Point;
                        points[2] = x2.Point;
                    }

                    offsets[0] = startPoints[0].Distance(result.Center);
                    // The residual is how far a foot's distance from the centre misses the radius,
                    // e.g. radius 5 and a foot at 5.2 give 0.2.
                    offsets[1] = Math.Abs(points[1].Distance(result.Center) - offsets[0]);
                    offsets[2] = Math.Abs(points[2].Distance(result.Center) - offsets[0]);
                }

                iteration++;
            }

            // A run that uses all 20 passes returns null, whatever its last residuals.
            if (iteration >= 20)
            {
                return null;
            }

            return result;
        }

        /// <summary>
        /// Create a circle satisfying three tangency constraints using a contour method.
        /// </summary>
        /// <param name="curve1">The curve.</param>
        /// <param name="curve2">The curve.</param>
        /// <param name="curve3">The curve.</param>
        /// <param name="startPoints">The start points.</param>
        /// <returns>
        /// An arc.
        /// </returns>
        public static Arc CreateCircle(ICurve curve1, ICurve curve2, ICurve curve3, IReadOnlyList<IPoint> startPoints)
        {
            int iteration = 0;
            var points = new List<IPoint>(startPoints);
            var offsets = new[] { 1D, 1D, 1D };
            Arc result = null;
            while ((offsets[1] > 1e-12 || offsets[2] > 1e-12) && iteration < 20)
            {
                // All three points move here, so no point is held fixed.
                result = ArcConstructionTools.CreateCircle(points[0], points[1], points[2]);
                if (result != null)
                {
                    var x1 = result.Center.ProjectOnInfinite(curve1).Nearest;
                    var x2 = result.Center.ProjectOnInfinite(curve2).Nearest;
                    var x3 = result.Center.ProjectOnInfinite(curve3).Nearest;

                    if (x1 != null && x2 != null && x3 != null)
                    {
                        points[0] = x1.Point;
                        points[1] = x2.Point;
                        points[2] = x3.Point;
                    }

                    // The radius is measured to the point on curve1, and the other two residuals
                    // are taken against it.
                    offsets[0] = points[0].Distance(result.Center);
                    offsets[1] = Math.Abs(points[1].Distance(result.Center) - offsets[0]);
                    offsets[2] = Math.Abs(points[2].Distance(result.Center) - offsets[0]);
                }

                iteration++;
            }

            if (iteration >= 20)
            {
                return null;
            }

            return result;
        }
        #endregion
    }
}
