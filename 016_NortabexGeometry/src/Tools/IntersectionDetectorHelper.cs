/*
 * Cuts out the part of an original curve lying between two points, keeping it only if it also lies
 * on a secondary curve. GetCurveWithOriginal picks a builder by curve type: lines become a plain
 * segment, and arcs and B-splines are trimmed through parameter lookups and then checked against
 * the secondary curve. An empty list means no usable overlap. StartParameter and EndParameter snap
 * to the curve's own ends before projecting. ModifyBigArcsToLines separately turns contour arcs
 * with a tiny swept angle into lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Tools;

namespace Nortabex.Geometry.Tools
{
    public class IntersectionDetectorHelper : IIntersectionDetectorHelper
    {
        public List<ICurve> GetCurveWithOriginal(ICurve originalCurve, ICurve secondaryCurve, (IPoint first, IPoint second) points)
        {
            // First throws InvalidOperationException when the curve is not a Line, BSpline or Arc.
            return new Dictionary<Func<ICurve, bool>, Func<List<ICurve>>>
                {
                    {
                        curve => curve is Line,
                        () =>
                        {
                            // 10e-9 equals 1e-8; in the line case secondaryCurve is not consulted,
                            // and only this length check rejects a segment.
                            if (points.first.Distance(points.second) > 10e-9)
                            {
                                return new List<ICurve> {new Line(points.first, points.second)};
                            }

                            return new List<ICurve>();
                        }
                    },
                    {
                        curve => curve is BSpline,
                        () => GetBSpline((BSpline) originalCurve, secondaryCurve, points)
                    },
                    {
                        curve => curve is Arc,
                        () => GetArc((Arc) originalCurve, secondaryCurve, points)
                    }
                }.First(x => x.Key(originalCurve)).Value();
        }

        public List<ICurve> ModifyBigArcsToLines(List<ICurve> curves, double factor)
        {
            return curves
                    .Select(x =>
                            {
                                // Length divided by Radius is the swept angle in radians; for
                                // example, length 0.001 on radius 100 gives 1e-5. Arcs below
                                // AngularTolerance times factor become a straight contour line
                                // that keeps Feed and BAngle.
                                if (x is ContourArc contourArc && contourArc.Length / contourArc.Radius < Constants2D.AngularTolerance * factor)
                                {
                                    return (ICurve)PropertyCurveFactory.CreateContourCurve(contourArc.Feed, contourArc.BAngle, new Line(contourArc.StartPoint, contourArc.EndPoint));
                                }

                                return x;

                            }
                    ).ToList();
        }

        private List<ICurve> GetBSpline(BSpline originalCurve, ICurve secondaryCurve, (IPoint first, IPoint second) points)
        {
            var startParameter = StartParameter(originalCurve, points.first);
            var endParameter = EndParameter(originalCurve, points.second);
            var parametersToCheck = GetListOfParametersToCheck(startParameter, endParameter);
            // The cheap length check runs first, and the && skips the random sampling when the
            // piece is too short.
            if (CheckMinimalLengthOfSpline(endParameter, startParameter, originalCurve) &&
                AreParametersOnSpline(originalCurve, secondaryCurve, parametersToCheck))
            {
                return new List<ICurve> { CurveFactory.CreateCurve(originalCurve, points.first, points.second)};
            }

            return new List<ICurve>();
        }

        private static bool CheckMinimalLengthOfSpline(double endParameter, double startParameter, BSpline spline)
        {
            double originalSplineLength = spline.End - spline.Start;

            // The parameter fraction is scaled by the spline's length: Start 0, End 2, Length 10
            // and parameters 0.5 to 1.5 give 0.5 × 10 = 5, well above 1e-8.
            return (endParameter - startParameter) / originalSplineLength * spline.Length > 10e-9;
        }

        private List<ICurve> GetArc(Arc originalCurve, ICurve secondaryCurve, (IPoint first, IPoint second) points)
        {
            // A full circle on the same axis and radius lets points be located even outside the
            // original arc's parameter range.
            var tempArc = new Arc(originalCurve.Axis, originalCurve.Radius, 0, 2 * Math.PI);
            var startParameter = StartParameter(tempArc, points.first);
            var endParameter = EndParameter(tempArc, points.second);
            if (endParameter < startParameter)
            {
                // The arc wraps across zero: start 5.5 and end 0.5 become end 0.5 + 2π ≈ 6.78, so
                // the arc runs forward from the start.
                endParameter += 2 * Math.PI;
            }

            var arc = new Arc(originalCurve.Axis, originalCurve.Radius, startParameter, endParameter);

            // The middle point decides which of the two arcs between the points is meant. It must
            // lie on both curves, and the span must exceed AngularTolerance.
            if (originalCurve.IsPointOnCurve(arc.MiddlePoint) && secondaryCurve.IsPointOnCurve(arc.MiddlePoint) && endParameter - startParameter > Constants2D.AngularTolerance)
            {
                return new List<ICurve> { arc };
            }

            return new List<ICurve>();
        }

        private double StartParameter(ICurve curve, IPoint point)
        {
            // 10e-11 equals 1e-10; a point this close to the start returns the exact Start instead
            // of a projected value.
            if (point.IsEqual(curve.StartPoint, 10e-11))
            {
                return curve.Start;
            }

            // Projection uses a looser tolerance of 1e-8, and the out value is used as returned.
            curve.Parameter(point, out var newParameter, 10e-9);

            return newParameter;
        }

        private double EndParameter(ICurve curve, IPoint point)
        {
            if (point.IsEqual(curve.EndPoint, 10e-11))
            {
                return curve.End;
            }

            curve.Parameter(point, out double newParameter, 10e-9);

            return newParameter;
        }
        private static bool AreParametersOnSpline(BSpline bSpline1, ICurve curve2, List<double> parameters)
        {
            // With an empty parameter list, All returns true.
            return parameters.All(x =>
            {
                var pointOnSpline = bSpline1.Point(x);
                return curve2.IsPointOnCurve(pointOnSpline);
            });
        }

        private static List<double> GetListOfParametersToCheck(double start, double end, int amount = 10)
        {
            double length = end - start;
            // The fixed seed 666 yields the same ten samples for the same start and end on every
            // run; the samples fall in [start, end).
            Random random = new Random(666);

            return Enumerable.Range(0, amount)
                   .Select(x => length * random.NextDouble() + start)
                   .ToList();
        }
    }
}
