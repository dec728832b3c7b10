using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Classes.Intersections;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Extensions;

namespace Nortabex.Topology.Construction.Tools
{
    /// <summary>
    ///     Creates circles from a radius and a point tangent to another curve.
    /// </summary>
    public static class CirclesFromRadiusPointTangentTools
    {
        #region Static members

        /// <summary>
        ///     Creates the circles.
        /// </summary>
        /// <param name="radius">The radius.</param>
        /// <param name="otherPoint">The point.</param>
        /// <param name="curve">The curve.</param>
        /// <returns>
        ///     A collection of circles.
        /// </returns>
        public static ICollection<Arc> CreateCircles(double radius, IPoint otherPoint, ICurve curve)
        {
            var line = curve as Line;

            if (line != null)
            {
                return CreateCircles(radius, otherPoint, line);
            }

            var arc = curve as Arc;

            if (arc != null)
            {
                return CreateCircles(radius, otherPoint, arc);
            }

            throw new System.NotSupportedException("This curve type is not supported.");
        }

        /// <summary>
        ///     Creates the circles.
        /// </summary>
        /// <param name="radius">The radius.</param>
        /// <param name="point">The point.</param>
        /// <param name="line">The line.</param>
        /// <returns>
        ///     A collection of circles.
        /// </returns>
        private static ICollection<Arc> CreateCircles(double radius, IPoint point, Line line)
        {
            // Centres of tangent circles lie on the two lines offset by the radius on either side
            // of the given line.
            var parallel = CreateParallel(radius, line);
            var nonParallel = CreateParallel(-radius, line);
            // Each centre must also be one radius from the point, so the offset lines are
            // intersected with a circle of that radius around the point.
            var result = new InfiniteLineArcIntersectionCollection(parallel, new Arc(point, radius)).Select(
                    x => new Arc(x, radius))
                .ToList();
            result.AddRange(
                new InfiniteLineArcIntersectionCollection(nonParallel, new Arc(point, radius)).Select(
                    x => new Arc(x, radius)));
            return result;
        }

        /// <summary>
        ///     Creates a parallel by offsetting in X and Y.
        /// </summary>
        /// <param name="offset">The offset.</param>
        /// <param name="line">The line.</param>
        /// <returns>
        ///     A parallel line.
        /// </returns>
        private static Line CreateParallel(double offset, Line line)
        {
            // The right-hand normal of the line's direction sets the offset side, and a negative
            // offset gives the left-hand side.
            var temp = line.StartDerivative.Tangent.GetNormalInXYPlaneToRight();
            return new Line(line.StartPoint.Add(temp.Multiply(offset).ToPoint()),
                line.EndPoint.Add(temp.Multiply(offset).ToPoint()));
        }

        /// <summary>
        ///     Creates the circles.
        /// </summary>
        /// <param name="radius">The radius.</param>
        /// <param name="point">The point.</param>
        /// <param name="arc">The arc.</param>
        /// <returns>
        ///     A collection of circles.
        /// </returns>
        private static ICollection<Arc> CreateCircles(double radius, IPoint point, Arc arc)
        {
            // Only external tangency is built: centres lie on the circle of the arc's radius plus
            // the given radius, and also one radius from the point.
            var circleInner = new Arc(arc.Center, arc.Radius + radius);
            var circleOuter = new Arc(point, radius);
            // The radius is taken from the actual distance to the point rather than the input
            // value.
            return circleInner.Intersect(circleOuter).Select(x => new Arc(x.Point, x.Point.Distance(point)))
                .ToList();
        }

        #endregion
    }
}
