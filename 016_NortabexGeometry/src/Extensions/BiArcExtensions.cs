/*
 * Turns a biarc into drawable curves. A biarc of Line shape becomes a single line from Point1 to
 * Point2. Otherwise each half (Point1 to MiddlePoint, then MiddlePoint to Point2) is built on its
 * own, as an arc or, when nearly flat, as a line. A half whose chord is not longer than
 * minimalElementLength comes back as null and is filtered out, so a non-line biarc yields zero,
 * one or two curves. The arc-or-line choice rests on GetHalfSegmentAngle, half the central angle
 * that the chord spans at the given radius.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Tools.Converting;
using Nortabex.Geometry.Core.Tools;

namespace Nortabex.Geometry.Extensions
{
    public static class BiArcExtensions
    {
        public static List<ICurve> GetBiArcGeometries(this BiArc biArc, double minimalElementLength = 1e-7)
        {
            var geom = new List<ICurve>();

            if (biArc.ShapeType != BiarcShapeType.Line)
            {
                geom.Add(GetFirstPartOfBiArc(biArc, minimalElementLength));
                geom.Add(GetSecondPartOfBiArc(biArc, minimalElementLength));
                return geom.Where(x => x != null).ToList();
            }

            // For the Line shape the middle point and radii are ignored and minimalElementLength
            // is not applied, so a zero-length line can be returned here.
            geom.Add(new Line(biArc.Point1, biArc.Point2));
            return geom;
        }

        private static ICurve GetFirstPartOfBiArc(this BiArc biArc, double minimalElementLength = 1e-7)
        {
            var distance = biArc.Point1.Distance(biArc.MiddlePoint);

            ICurve GetGeometry()
            {
                try
                {
                    // Chord width over twice the radius is the sine of the half angle, and at or
                    // below AngularTolerance the half is treated as flat and built as a line.
                    // Example: chord 2 at radius 1000 gives asin(0.001) ≈ 0.001 rad. A zero radius
                    // or a chord longer than the diameter makes Math.Asin return NaN, the
                    // comparison is false and a line results.
                    if (Math.Abs(GetHalfSegmentAngle(distance, biArc.Radius1)) > Constants2D.AngularTolerance)
                    {
                        return GetArc();
                    }
                    else
                    {
                        return GetLine();
                    }
                }
                catch
                {
                    // Any failure while building the half is rethrown as a plain Exception, and
                    // the original exception is not attached.
                    throw new Exception("Not able to create first part of BiArc.");
                }
            }

            ICurve GetArc()
            {
                // The sign of Radius1 carries the turning direction, so the circle itself is built
                // with the absolute radius.
                var arc = new Arc(new Axis(biArc.CenterPoint1, new Vector(0, 0, 1), new Vector(1, 1, 0)),
                    Math.Abs(biArc.Radius1));

                if (biArc.Radius1 < 0)
                {
                    // With a negative radius the endpoints are swapped for creation and the result
                    // is reversed, so it still runs from Point1 to MiddlePoint like the positive
                    // branch.
                    return CurveFactory.CreateCurve<Arc>(arc, biArc.MiddlePoint, biArc.Point1).Reverse();
                }
                else
                {
                    return CurveFactory.CreateCurve<Arc>(arc, biArc.Point1, biArc.MiddlePoint);
                }
            }

            ICurve GetLine()
            {
                return new Line(biArc.Point1, biArc.MiddlePoint);
            }

            // Halves too short to matter return null rather than a degenerate curve.
            return distance > minimalElementLength ? GetGeometry() : null;
        }
        
        private static ICurve GetSecondPartOfBiArc(this BiArc biArc, double minimalElementLength = 1e-7)
        {
            var distance = biArc.MiddlePoint.Distance(biArc.Point2);

            ICurve GetGeometry()
            {
                try
                {
                    // Mirrors the first half but tests flatness against FineAngularTolerance
                    // instead of AngularTolerance.
                    if (Math.Abs(GetHalfSegmentAngle(distance, biArc.Radius2)) > Constants2D.FineAngularTolerance)
                    {
                        return GetArc();
                    }
                    else
                    {
                        return GetLine();
                    }
                }
                catch
                {
                    throw new Exception("Not able to create second part of BiArc.");
                }
            }

            ICurve GetArc()
            {
                var arc = new Arc(new Axis(biArc.CenterPoint2, new Vector(0, 0, 1), new Vector(1, 1, 0)),
                    Math.Abs(biArc.Radius2));

                if (biArc.Radius2 < 0)
                {
                    return CurveFactory.CreateCurve<Arc>(arc, biArc.Point2, biArc.MiddlePoint).Reverse();
                }
                else
                {
                    return CurveFactory.CreateCurve<Arc>(arc, biArc.MiddlePoint, biArc.Point2);
                }
            }

            ICurve GetLine()
            {
                return new Line(biArc.MiddlePoint, biArc.Point2);
            }

            return distance > minimalElementLength ? GetGeometry() : null;
        }
        /// <summary>
        /// Returns asin(w / 2r), half the central angle of a chord of width w. The result takes the
        /// sign of the radius, which is why callers compare its absolute value.
        /// </summary>
        private static double GetHalfSegmentAngle(double segmentWidth, double radius)
        {
            return Math.Asin(segmentWidth / (2 * radius));
        }
    }
}
