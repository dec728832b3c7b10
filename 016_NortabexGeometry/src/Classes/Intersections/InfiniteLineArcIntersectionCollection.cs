using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;

namespace Nortabex.Geometry.Classes.Intersections
{
    [Immutable]
    [ExcludedFromCodeAnalysis]
    public class InfiniteLineArcIntersectionCollection : IEnumerable<IPoint>
    {
        /// <summary>
        /// See https://mathworld.wolfram.com/Circle-LineIntersection.html for further information.
        /// </summary>
        [Immutable]
        private double DistanceSquare { get; set; }

        /// <summary>
        /// See https://mathworld.wolfram.com/Circle-LineIntersection.html for further information.
        /// </summary>
        [Immutable]
        private double XDistance { get; set; }

        /// <summary>
        /// See https://mathworld.wolfram.com/Circle-LineIntersection.html for further information.
        /// </summary>
        [Immutable]
        private double YDistance { get; set; }

        /// <summary>
        /// See https://mathworld.wolfram.com/Circle-LineIntersection.html for further information.
        /// </summary>
        [Immutable]
        private double Determinant { get; set; }

        /// <summary>
        /// See https://mathworld.wolfram.com/Circle-LineIntersection.html for further information.
        /// </summary>
        [Immutable]
        private double Discriminant { get; set; }

        /// <summary>
        /// Holds all intersections of the line and the arc.
        /// </summary>
        private ICollection<IPoint> Intersections { get; }

        public InfiniteLineArcIntersectionCollection(Line line, Arc arc)
        {
            // The arc centre is moved to the origin because the closed-form circle-line formulas
            // assume a circle centred there; the results are shifted back afterwards.
            var translation = new Vector(arc.Axis.Location, new Point(0, 0, 0));
            SetParameters((Line)line.Translate(translation), (Arc)arc.Translate(translation));
            // Points come from the full circle and the unbounded line, so they may lie outside the
            // arc's angular range and beyond the line's ends.
            Intersections = CreateIntersections().Select(x => x.Translate(translation.Multiply(-1))).ToList();
        }

        public IEnumerator<IPoint> GetEnumerator()
        {
            return Intersections.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private void SetParameters(Line line, Arc arc)
        {
            XDistance = line.EndPoint.X - line.StartPoint.X;
            YDistance = line.EndPoint.Y - line.StartPoint.Y;
            DistanceSquare = XDistance.Square() + YDistance.Square();
            Determinant =
                line.StartPoint.X * line.EndPoint.Y -
                line.EndPoint.X * line.StartPoint.Y;
            // Discriminant = r² · d² − D²; negative means no intersection, zero a tangent,
            // positive two points.
            Discriminant = (arc.Radius*arc.Radius) * DistanceSquare - (Determinant * Determinant);
        }

        /// <summary>
        /// Calculates all intersections between the infinite line and the circle of the arc. Returns empty collection, if there are no intersections.
        /// Returns a collection with one element, if there is one intersection
        /// Returns a collection with two element, if there are two intersections
        /// </summary>
        private IEnumerable<IPoint> CreateIntersections()
        {
            // Tolerant comparison so a nearly tangent line yields one point instead of two almost
            // equal ones.
            if (Discriminant.IsEqual(0))
            {
                return new List<IPoint>
                {
                    new Point(Determinant * YDistance / DistanceSquare, -Determinant * XDistance / DistanceSquare, 0)
                };
            }

            if (Discriminant > 0)
            {
                return new List<IPoint>
                {
                    new Point(SolutionX(1), SolutionY(1), 0),
                    new Point(SolutionX(-1), SolutionY(-1), 0)
                };
            }

            return new List<IPoint>();
        }

        /// <summary>
        /// A zero-length line gives DistanceSquare 0, and the division yields NaN or infinity.
        /// </summary>
        private double SolutionX(int sign) => (Determinant * YDistance + sign * XDistance * Discriminant.Root()) / DistanceSquare;

        private double SolutionY(int sign) => (-Determinant * XDistance + sign * YDistance * Discriminant.Root()) / DistanceSquare;
    }
}
