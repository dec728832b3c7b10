/*
 * Shared steps for the builders: converting a curve to a start-relative end point, wrapping a
 * symbolic program value in a scale-factor multiplication, and choosing which point of a curve
 * list carries the symbolic coordinates.
 */
using System;
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Classes.SpecialProgramValue;
using Nortabex.PostProcessor.Classes.Iso.SpecialProgramValue;

namespace Nortabex.PostProcessor.Classes.Iso
{
    public static class IsoBuilderHelper
    {
        /// <summary>
        /// Subtracts the start point from the end point on each axis; start (1,2,0) and end (4,6,0)
        /// give (3,4,0).
        /// </summary>
        public static IPoint GetRelativePoint(IContourCurve curve)
        {
            return new Point(curve.EndPoint.X - curve.StartPoint.X, curve.EndPoint.Y - curve.StartPoint.Y,
                curve.EndPoint.Z - curve.StartPoint.Z);
        }

        public static string GetSpecialProgramValueString(double factor, ISpecialProgramValue programValue,
            SpecialProgramValueConverter specialValueConverter)
        {
            // A factor within 1e-6 of 1 leaves the value unwrapped. Any other factor, such as 2,
            // yields the converter's string for factor × value.
            if (!(Math.Abs(factor - 1.0) < 1e-6))
            {
                return
                    specialValueConverter.GetSpecialValueString(
                        new SpecialProgramValueMultiplication(new SpecialProgramDoubleValue(factor, false), programValue));
            }

            return specialValueConverter.GetSpecialValueString(programValue);
        }


        /// <summary>
        /// The next curve's symbolic start point takes precedence when it exists. The last curve,
        /// or one whose successor has no such point, falls back to its own symbolic end point,
        /// which may be null.
        /// </summary>
        public static ISpecialProgramPoint GetSpecialProgramPoint(List<INumericalControlCurve> curves, int currentIndex)
        {
            if (currentIndex < curves.Count - 1 && curves[currentIndex + 1].SpecialStartPoint != null)
            {
                return curves[currentIndex + 1].SpecialStartPoint;
            }

            return curves[currentIndex].SpecialEndPoint;
        }
    }
}
