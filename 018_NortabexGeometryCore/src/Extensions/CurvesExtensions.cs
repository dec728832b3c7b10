namespace Nortabex.Geometry.Core.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using EnumerableExtensions;
    using Nortabex.Geometry.Common;
    using Nortabex.Geometry.Core.Classes;
    using Nortabex.Geometry.Core.Classes.Curves;
    using Nortabex.Geometry.Core.Classes.PropertyCurves;
    using Nortabex.Geometry.Core.Tools;
    using Nortabex.Geometry2D.Tools;

    using TopoDS;

    /// <summary>
    /// Class for extensions on <see cref="IEnumerable{ICurve}"/>.
    /// </summary>
    public static class CurvesExtensions
    {
        /// <summary>
        /// To the shapes.
        /// </summary>
        /// <param name="curves">The curves.</param>
        /// <returns>Returns a list of shapes.</returns>
        public static IEnumerable<TopoDS_Shape> ToShapes(this IEnumerable<ICurve> curves)
        {
            // Materialized so each shape is built once rather than on every enumeration.
            return curves.Select(x => x.ToShape()).ToList();
        }

        /// <summary>
        /// To the compound.
        /// </summary>
        /// <param name="curves">The curves.</param>
        /// <returns>Returns a compound with all curves.</returns>
        public static TopoDS_Compound ToCompound(this IEnumerable<ICurve> curves)
        {
            // Cast throws InvalidCastException if any curve does not derive from CurveBase.
            return curves.Cast<CurveBase>().ToCompound();
        }

        /// <summary>
        /// To the compound.
        /// </summary>
        /// <param name="curves">The curves.</param>
        /// <returns>Returns a compound with all curves.</returns>
        public static TopoDS_Compound ToCompound(this IEnumerable<CurveBase> curves)
        {
            BRep.BRep_Builder builder = new BRep.BRep_Builder();
            TopoDS_Compound compound = new TopoDS_Compound();
            builder.MakeCompound(ref compound);
            // Add takes its target by ref as TopoDS_Shape, so a shape-typed variable is needed. It
            // refers to the same compound.
            TopoDS_Shape tmpCompoundShape = compound;
            curves.Select(x => x.GaCurve).ForEach(x => builder.Add(ref tmpCompoundShape, x.ToShape()));
            return compound;
        }

        /// <summary>
        /// Intersections the specified curves.
        /// </summary>
        /// <param name="curves">The curves.</param>
        /// <param name="otherCurves">The other curves.</param>
        /// <returns>Returns true if the input geometry instersects with the other geometry.</returns>
        public static bool IntersectsWith(this List<ICurve> curves, List<ICurve> otherCurves)
        {
            // Corners are removed from both lists before testing.
            List<ICurve> actualCurves = curves.Where(x => !(x is Corner)).ToList();
            List<ICurve> tmpOtherCurves = otherCurves.Where(x => !(x is Corner)).ToList();
            // Stops at the first pair with any intersection point. In the worst case this runs n·m
            // intersections with the given tolerances.
            return actualCurves.Any(x => tmpOtherCurves.Any(y => new Intersection(x, y, false, 1e-08, 1e-12).IntersectionPoints.Any()));
        }

        /// <summary>
        /// Filters the curve list with the desired types.
        /// </summary>
        /// <param name="curves">The curves.</param>
        /// <param name="types">The types.</param>
        /// <returns>Returns the curve list with only the desired types.</returns>
        public static List<ICurve> Filter(this List<ICurve> curves, params Type[] types)
        {
            // Matches the exact runtime type, so subclasses of a listed type are dropped.
            return curves.Where(c => types.Contains(c.GetType())).ToList();
        }

        /// <summary>
        /// Converts the input curve to lines, base on the delta parameter threshold.
        /// </summary>
        /// <param name="curve">The curve.</param>
        /// <param name="deltaParameter">The delta parameter.</param>
        /// <returns>Returns a list of lines.</returns>
        public static List<ICurve> ToLines(this ICurve curve, double deltaParameter)
        {
            double paramRange = curve.End - curve.Start;

            // calc parameter based on lower limit
            double calcedParameter = Math.Ceiling(paramRange / deltaParameter);
            List<ICurve> lines = new List<ICurve>();
            // The count is rounded up so each step is at most deltaParameter. For example, range
            // 1.0 with delta 0.3 gives 4 segments of 0.25. A zero range gives no lines.
            for (int i = 0; i < calcedParameter; i++)
            {
                // Points come from evenly spaced parameters, so consecutive lines share endpoints
                // and the last one ends at curve.End.
                lines.Add(new Line(curve.Point(curve.Start + (paramRange / calcedParameter * i)), curve.Point(curve.Start + (paramRange / calcedParameter * (i + 1)))));
            }

            return lines;
        }

        /// <summary>
        /// Transits the angle.
        /// </summary>
        /// <param name="curve">The curve.</param>
        /// <param name="otherCurve">The other curve.</param>
        /// <returns>Returns the angle between the end vector of the first curve and the start vector of the second curve.</returns>
        public static double TransitionAngle(this ICurve curve, ICurve otherCurve)
        {
            // Measured with +Z as reference, so the result depends on the orientation in the XY
            // plane.
            return curve.EndDerivative.Tangent.GetIntersectionAngleWithRef(otherCurve.StartDerivative.Tangent, new Vector(0, 0, 1));
        }

        /// <summary>
        /// Gets the tangent at transition.
        /// </summary>
        /// <param name="curve">The curve.</param>
        /// <param name="otherCurve">The other curve.</param>
        /// <returns>Returns the tangent vector in between both curves.</returns>
        public static IVector GetTangentAtTransition(this ICurve curve, ICurve otherCurve)
        {
            // The sum of both tangents, normalized, gives the direction between them.
            return curve.EndDerivative.Tangent.Add(otherCurve.StartDerivative.Tangent).Normalize();
        }

        /// <summary>
        /// Converts to IContourCurve.
        /// </summary>
        /// <param name="curves">The list of curves.</param>
        /// <param name="feed">The feed.</param>
        /// <param name="bAngle">The b angle.</param>
        /// <returns>Returns the list of curves.</returns>
        public static List<IContourCurve> ConvertToIContourCurve(this List<ICurve> curves, double feed = -1, double bAngle = double.NaN)
        {
            List<IContourCurve> actualCurves = new List<IContourCurve>();

            foreach (ICurve curve in curves)
            {
                // The same feed and B angle are applied to every curve. The defaults are -1 and
                // NaN.
                actualCurves.Add(PropertyCurveFactory.CreateContourCurve(feed, bAngle, curve));
            }

            return actualCurves;
        }
    }
}
