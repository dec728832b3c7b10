/*
 * Computes lists of curve parameters at which a curve is split into segments. The general method
 * builds two OpenCASCADE GCPnts divisions, one by length and one by deflection, walks the one with
 * more points, and subdivides its intervals where the other division is denser. The spline method
 * delegates to it. Lines are cut into equal parameter steps no wider than a limit, and arcs into
 * equal angular steps chosen from a height limit and a width limit. Each type-specific method
 * returns an empty list when the curve is not of its expected type.
 */
using GCPnts;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Interfaces;
using System;
using System.Collections.Generic;

namespace Nortabex.Geometry.Tools.Dividing
{
    public class DividingHelpers
    {
        /// <summary>
        /// Merges a length-based and a deflection-based division into one ascending parameter list.
        /// The curve must be a CurveBase, or the cast throws InvalidCastException. The division
        /// with more points is primary: every primary point is kept, and equally spaced points are
        /// added inside a primary interval when several secondary points fall before its end.
        /// </summary>
        public static List<double> DividingParametersForCurve(ICurve curve, double maximalDeflection, double maximalLength)
        {
            var parameters = new List<double>();

            var uniformAbscissa = new GCPnts_UniformAbscissa(((CurveBase)curve).GaCurve, maximalLength, curve.Start, curve.End);
            var uniformDeflection = new GCPnts_UniformDeflection(((CurveBase)curve).GaCurve, maximalDeflection, curve.Start, curve.End);

            // GCPnts point indices are 1-based, so this is the first point of the length division.
            // Both branches start from it, even when the deflection division is primary.
            parameters.Add(uniformAbscissa.Parameter(1));
            // This is the index into the secondary division. It starts at 2 and only moves
            // forward, by the number of secondary points passed in each primary interval; in the
            // second branch it indexes the length division.
            int uniformDeflectionIndex = 2;
            int additionalSegments = 0;
            if (uniformAbscissa.NbPoints() > uniformDeflection.NbPoints())
            {
                for (int uniformAbscissaIndex = 2; uniformAbscissaIndex <= uniformAbscissa.NbPoints(); uniformAbscissaIndex++)
                {
                    // Counts secondary points lying strictly before the current primary parameter,
                    // stopping before the last secondary point. Example: a primary interval from
                    // 0.0 to 1.0, with secondary points 0.3, 0.6 and 0.9 still ahead of the index,
                    // gives a count of 3.
                    while (((uniformDeflectionIndex + additionalSegments) < uniformDeflection.NbPoints()) && (uniformAbscissa.Parameter(uniformAbscissaIndex) > uniformDeflection.Parameter(uniformDeflectionIndex + additionalSegments)))
                    {
                        additionalSegments++;
                    }

                    // A count of 0 or 1 leaves the interval whole. A count n above 1 inserts n-1
                    // points, so the example above adds 0.333 and 0.667 before 1.0.
                    if (additionalSegments > 1)
                    {
                        double length = uniformAbscissa.Parameter(uniformAbscissaIndex) - uniformAbscissa.Parameter(uniformAbscissaIndex - 1);
                        for (int i = 1; i < additionalSegments; i++)
                        {
                            parameters.Add(uniformAbscissa.Parameter(uniformAbscissaIndex - 1) + (length / additionalSegments * i));
                        }
                    }

                    parameters.Add(uniformAbscissa.Parameter(uniformAbscissaIndex));
                    // Skips the counted secondary points, so the next interval only counts points
                    // beyond them.
                    uniformDeflectionIndex += additionalSegments;
                    additionalSegments = 0;
                }
            }
            else
            {
                // Mirrors the loop above with the roles swapped: the deflection division is
                // primary and the length division is secondary.
                for (int uniformDeflectionIndex2 = 2; uniformDeflectionIndex2 <= uniformDeflection.NbPoints(); uniformDeflectionIndex2++)
                {
                    while (((uniformDeflectionIndex + additionalSegments) < uniformAbscissa.NbPoints()) && (uniformDeflection.Parameter(uniformDeflectionIndex2) > uniformAbscissa.Parameter(uniformDeflectionIndex + additionalSegments)))
                    {
                        additionalSegments++;
                    }

                    if (additionalSegments > 1)
                    {
                        double length2 = uniformDeflection.Parameter(uniformDeflectionIndex2) - uniformDeflection.Parameter(uniformDeflectionIndex2 - 1);
                        for (int i = 1; i < additionalSegments; i++)
                        {
                            parameters.Add(uniformDeflection.Parameter(uniformDeflectionIndex2 - 1) + (length2 / additionalSegments * i));
                        }
                    }

                    parameters.Add(uniformDeflection.Parameter(uniformDeflectionIndex2));
                    uniformDeflectionIndex += additionalSegments;
                    additionalSegments = 0;
                }
            }

            return parameters;
        }

        /// <summary>
        /// Returns every point of an OpenCASCADE quasi-uniform deflection division in order, from
        /// index 1 to the last. The curve must be a CurveBase, or the cast throws.
        /// </summary>
        public static List<double> DividingParametersForCurveWithQuasiUniformDeflection(ICurve curve, double maximalSegmentHeight)
        {
            var parameters = new List<double>();

            var uniformDeflection = new GCPnts_QuasiUniformDeflection(((CurveBase)curve).GaCurve, maximalSegmentHeight, curve.Start, curve.End);
            for (int i = 1; i <= uniformDeflection.NbPoints(); i++)
            {
                parameters.Add(uniformDeflection.Parameter(i));
            }

            return parameters;
        }

        /// <summary>
        /// Returns an empty list unless the curve is a Line.
        /// </summary>
        public static List<double> DividingParametersForLine(ICurve curve, double maximalSegmentWidth)
        {
            var parameters = new List<double>();

            if (curve is Line)
            {
                double start = curve.Start;
                double wholeParameter = curve.End - curve.Start;
                // The step count is rounded up so that no step exceeds the width. Example: a range
                // from 0 to 10 with width 3 gives 4 segments of 2.5 and the five parameters 0,
                // 2.5, 5, 7.5 and 10.
                int segments = (int)Math.Ceiling(wholeParameter / maximalSegmentWidth);

                for (int i = 0; i <= segments; i++)
                {
                    parameters.Add(start + (wholeParameter / segments * i));
                }
            }

            return parameters;
        }

        /// <summary>
        /// Returns an empty list for anything but an Arc, and for an arc of zero radius.
        /// </summary>
        public static List<double> DividingParametersForCircle(ICurve curve, double maximalSegmentHeight, double maximalSegmentWidth)
        {
            var parameters = new List<double>();

            if (curve is Arc arc)
            {
                double radius = arc.Radius;
                if (radius != 0)
                {
                    // Gamma denotes the angle between the given point, the middle point and for example the next sector-point. The middle point is the middle of the circle
                    double gamma = 2 * Math.Acos(1 - maximalSegmentHeight / radius);

                    // calculate maximal width when radius is constant and subject to the maximal height
                    double currentWidth = radius * gamma;

                    // calculate wholeParameter
                    double wholeParameter = curve.End - curve.Start;
                    int segments;

                    // The step is the smaller of two angles: the one whose chord lies the allowed
                    // height from the arc, and the one whose arc length equals the allowed width.
                    // The parameter range is treated as that angle. Example: radius 10 and height
                    // 0.1 give gamma = 2·acos(0.99) ≈ 0.283 and a width of about 2.83. With a
                    // width limit of 5 the height rule wins, and a range of 2π ≈ 6.283 gives
                    // ceil(22.2) = 23 segments.
                    if (currentWidth < maximalSegmentWidth)
                    {
                        // fit segments subject to the constant maximal height
                        segments = (int)Math.Ceiling(wholeParameter / gamma);
                    }
                    else
                    {
                        // fit segments subject to the maximal width
                        double maxGamma = maximalSegmentWidth / radius;
                        segments = (int)Math.Ceiling(wholeParameter / maxGamma);
                    }

                    // At least two segments are used, so even a tiny arc gets a midpoint and three
                    // parameters.
                    if (segments < 2)
                    {
                        segments = 2;
                    }

                    // fit the parameters to the defined segments
                    for (int i = 0; i <= segments; i++)
                    {
                        parameters.Add(curve.Start + (wholeParameter / segments * i));
                    }
                }
            }

            return parameters;
        }

        /// <summary>
        /// Uses the merged division, passing height as deflection and width as length, but only for
        /// a BSpline; any other curve gives an empty list.
        /// </summary>
        public static List<double> DividingParametersForSpline(ICurve curve, double maximalSegmentHeight, double maximalSegmentWidth)
        {
            if (curve is BSpline)
            {
                return DividingParametersForCurve(curve, maximalSegmentHeight, maximalSegmentWidth);
            }

            return new List<double>();
        }
    }
}
