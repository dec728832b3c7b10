/*
 * Builds swept envelopes of an arc profile moved along a straight line or along an arc path. For a
 * line path, the arc is cut at the angles where its tangent runs parallel to the path. Each piece
 * is swept with the general BuildEnvelope and collected through AddArea. For an arc path, outer
 * and inner arcs concentric with the path are joined by two lines into a closed chain.
 */
using System;
using System.Collections.Generic;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;

namespace Nortabex.Geometry.Core.Extensions.Envelope
{
    [ExcludedFromCodeAnalysis]
    public static class ArcEnvelopeBuilderExtensions
    {
        private const double Tolerance = 1e-10;

        /// <summary>
        /// Creates a list of three <see cref="ICurve"/>s that represents the envelope of an arc profile with the tool following a straight line to the right side of the profile.
        /// </summary>
        /// <param name="arc">The <see cref="Arc"/> to be used to construct the envelope</param>
        /// <param name="path">The path <see cref="Line"/> to be used to construct the envelope</param>
        public static IEnumerable<ICurve> BuildArcEnvelope(this Arc arc, Line path)
        {
            var curves = new List<ICurve>();
            double angleToXAxis = path.IntersectionAngleXAxis().Angle;
            double firstParallelTangentAngle = GetFirstParallelTangent(arc, angleToXAxis);
            // The second parallel tangent lies opposite the first; for example, a path at angle 0
            // on a counterclockwise arc gives π/2 and 3π/2.
            double secondParallelTangentAngle = firstParallelTangentAngle + Math.PI;
            // The arc already lies between neighbouring tangent angles, so it is swept whole;
            // Tolerance lets an end sitting on a tangent count as inside.
            if (arc.Start < firstParallelTangentAngle && arc.End < firstParallelTangentAngle + Tolerance || arc.Start > firstParallelTangentAngle - Tolerance && arc.End < secondParallelTangentAngle + Tolerance ||
                arc.Start > secondParallelTangentAngle - Tolerance && arc.End < firstParallelTangentAngle + 2 * Math.PI + Tolerance)
                curves.AddArea(new Arc(arc, arc.Start, arc.End).BuildEnvelope(path));
            // Starts on the first tangent and runs past the second, so it is split at the second.
            if (arc.Start < firstParallelTangentAngle + Tolerance && arc.Start > firstParallelTangentAngle - Tolerance && arc.End > secondParallelTangentAngle)
            {
                curves.AddArea(new Arc(arc, arc.Start, secondParallelTangentAngle).BuildEnvelope(path));
                curves.AddArea(new Arc(arc, secondParallelTangentAngle, arc.End).BuildEnvelope(path));
            }

            // Straddles only the first tangent, so it is split there.
            if (arc.Start < firstParallelTangentAngle && arc.End > firstParallelTangentAngle + Tolerance && arc.End < secondParallelTangentAngle)
            {
                curves.AddArea(new Arc(arc, arc.Start, firstParallelTangentAngle).BuildEnvelope(path));
                curves.AddArea(new Arc(arc, firstParallelTangentAngle, arc.End).BuildEnvelope(path));
            }

            // Starts between the tangents and runs past the second, so it is split at the second.
            if (arc.Start > firstParallelTangentAngle && arc.Start < secondParallelTangentAngle - Tolerance && arc.End > secondParallelTangentAngle + Tolerance)
            {
                curves.AddArea(new Arc(arc, arc.Start, secondParallelTangentAngle).BuildEnvelope(path));
                curves.AddArea(new Arc(arc, secondParallelTangentAngle, arc.End).BuildEnvelope(path));
            }

            // Spans both tangents, giving three pieces: 0 to 2π with tangents π/2 and 3π/2 gives 0
            // to π/2, π/2 to 3π/2 and 3π/2 to 2π.
            if (arc.Start < firstParallelTangentAngle && arc.End > secondParallelTangentAngle)
            {
                curves.AddArea(new Arc(arc, arc.Start, firstParallelTangentAngle).BuildEnvelope(path));
                curves.AddArea(new Arc(arc, firstParallelTangentAngle, secondParallelTangentAngle).BuildEnvelope(path));
                curves.AddArea(new Arc(arc, secondParallelTangentAngle, arc.End).BuildEnvelope(path));
            }

            // The arc starts past the second tangent and wraps past the first tangent plus 2π, so
            // it is split there.
            if (arc.Start > secondParallelTangentAngle - Tolerance && arc.End > firstParallelTangentAngle + 2 * Math.PI + Tolerance)
            {
                curves.AddArea(new Arc(arc, arc.Start, firstParallelTangentAngle + 2 * Math.PI).BuildEnvelope(path));
                curves.AddArea(new Arc(arc, firstParallelTangentAngle + 2 * Math.PI, arc.End).BuildEnvelope(path));
            }

            return curves;
        }

        /// <summary>
        /// Gets the first parallel tangent of the <see cref="Arc"/>.
        /// </summary>
        public static double GetFirstParallelTangent(this Arc arc, double angle)
        {
            // Path angles outside 0 to π throw, which also stops BuildArcEnvelope for such paths.
            if (angle < 0 || angle > Math.PI) throw new NotSupportedException("Only angles between 0 and Pi are supported.");
            bool isCounterClockWiseRotation = arc.Axis.Direction.Z > 0; // direction of rotation
            // Counterclockwise (axis Z positive) adds the path angle to π/2, clockwise subtracts
            // it, and the result is folded into 0 to π; 2π/3 counterclockwise gives 7π/6, folded
            // to π/6.
            double firstParallelTangentAngle = Math.PI / 2 + angle;
            if (!isCounterClockWiseRotation) firstParallelTangentAngle = Math.PI / 2 - angle;
            if (firstParallelTangentAngle >= Math.PI) firstParallelTangentAngle -= Math.PI;
            if (firstParallelTangentAngle < 0) firstParallelTangentAngle += Math.PI;
            return firstParallelTangentAngle;
        }

        public static IEnumerable<ICurve> BuildArcEnvelope(this Arc arc, Arc path)
        {
            // Moves the path-derived curves from the path start to the arc centre, so the sweep
            // begins at the profile.
            var translation = new Vector(path.StartPoint, arc.Axis.Location);
            var leftSide = new Arc(path.Axis, path.Radius + arc.Radius, path.Start, path.End).Reverse().Translate(translation);
            var rightSide = GetSmallArc(arc, path, translation);
            // The curves chain end to start: a line from the outer arc's end to the inner arc's
            // start, the inner arc, a line back to the outer arc's start, then the reversed outer
            // arc.
            return new List<ICurve> { new Line(leftSide.EndPoint, rightSide.StartPoint), rightSide, new Line(rightSide.EndPoint, leftSide.StartPoint), leftSide };
        }

        private static ICurve GetSmallArc(Arc arc, Arc path, IVector translation)
        {
            // When the profile radius reaches the path radius, the inner radius would be zero or
            // negative, so the translated path itself serves as the inner side.
            if (path.Radius - arc.Radius <= 0) return path.Translate(translation);
            return new Arc(path.Axis, path.Radius - arc.Radius, path.Start, path.End).Translate(translation);
        }
    }
}
