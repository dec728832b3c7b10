using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry.Tools;

namespace Nortabex.Topology.Construction.Tools
{
    /// <summary>
    /// <see cref="TangentConstructionTools"/> contains properties and methods for constructing tangents.
    /// </summary>
    /// <example>This sample shows how to call the <see cref="TangentConstructionTools.ConstructTangent(Arc,IPoint)"/> method.
    /// <code>
    /// class TestClass
    /// {
    ///     static void Main()
    ///     {
    ///         Arc arc = new Arc(new Point(5,5,0), 2);
    ///         Point point = new Point(10, 0, 0);
    /// 
    ///         (Line bigSolution, Line smallSolution) = TangentConstructionTools.ConstructTangent(arc,point);
    ///     }
    /// }
    /// </code>
    /// </example>
    public static class TangentConstructionTools
    {
        #region Static members

        /// <summary>
        /// Creates a line segment tangent to a circle, with a length and an angle from the center of the circle.
        /// </summary>
        /// <param name="length">The length.</param>
        /// <param name="arc">The arc.</param>
        /// <param name="angle">The angle.</param>
        /// <returns>A line.</returns>
        public static ICurve ConstructTangent(double length, Arc arc, double angle)
        {
            // The angle is in radians and is measured from the positive X axis about the arc's
            // centre.
            var point = new Point(
                arc.Center.X + (arc.Radius * Math.Cos(angle)),
                arc.Center.Y + (arc.Radius * Math.Sin(angle)),
                0);

            // Turning the radius by a quarter turn about the touch point gives the tangent
            // direction; it is then flipped and scaled to the length.
            var endPoint = new Line(arc.Center, point)
                .Rotate(
                    new SimpleAxis(point, new Vector(0, 0, 1)),
                    Math.PI / 2)
                .StartDerivative
                .Tangent
                .Multiply(-1)
                .Multiply(length)
                .ToPoint()
                .Add(point);

            return new Line(point, endPoint);
        }

        /// <summary>
        /// Constructs a line satisfying a tangency contraint.
        /// </summary>
        /// <param name="arc">The arc.</param>
        /// <param name="point">The point.</param>
        /// <returns>A tuple containing two <see cref="Line"/>s.</returns>
        [ExcludedFromCodeAnalysis]
        [SuppressMessage("ReSharper", "PossibleMultipleEnumeration")]
        [SuppressMessage("ReSharper", "ReturnTypeCanBeEnumerable.Local")]
        public static (Line bigSolution, Line smallSolution) ConstructTangent(Arc arc, IPoint point)
        {
            // A fresh arc on the same axis is used, so the full circle is worked with whatever the
            // input's angular extent.
            var workingArc = new Arc(arc.Axis, arc.Radius);
            // Only points more than 1e-8 outside the circle have tangents; otherwise both results
            // are null.
            if (workingArc.Center.Distance(point) > workingArc.Radius + 1e-8)
            {
                var line = new Line(workingArc.Center, point);

                // By Thales' theorem, the circle on the segment from the centre to the point as
                // diameter meets the circle at the two touch points.
                double radius = line.Length / 2;
                var middleArc = new Arc(new Axis(line.MiddlePoint), radius);

                var is1 = workingArc.Intersect(middleArc).ToList();
                if (is1.Any())
                {
                    var normal = line.StartDerivative.Tangent.GetNormalInXYPlaneToRight().Multiply(-1);
                    // A reference point one half-distance along the left normal from the centre
                    // decides which touch point comes first.
                    var startTangent = new Line(workingArc.Center, workingArc.Center.Translate(normal.Multiply(radius)));

                    // The touch point nearest the reference point is the first solution and the
                    // other is the second.
                    var intersections = is1.OrderBy(x => x.Point.Distance(startTangent.EndPoint)).ToList();

                    var tangentFromStart = new Line(intersections.First().Point, point);

                    var tangentFromEnd = new Line(intersections.Last().Point, point);

                    return (tangentFromStart, tangentFromEnd);
                }
            }

            return (null, null);
        }
        #endregion
    }
}
