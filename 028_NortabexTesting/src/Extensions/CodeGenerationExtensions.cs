/*
 * Builds C# source text that recreates curve objects, for pasting into tests. The collection
 * overloads print "new List<T>{", then one element expression per line followed by a comma, then
 * "}" to the console; the single-curve overloads return strings. Property curves put their factory
 * call around the geometry's constructor text, which they get by casting to ICurve so that the
 * type dispatcher picks the Line, Arc or BSpline form. CreateAssert prints NUnit assertions
 * instead, and arc angles pass through ConvertToMultiplesOfPi.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Extensions;

namespace Nortabex.Testing.Extensions
{
    public static class CodeGenerationExtensions
    {
        public static void ToCode(this IEnumerable<INumericalControlCurve> curves)
        {
            Console.WriteLine("new List<INumericalControlCurve>{");
            foreach (var ncCurve in curves)
            {
                Console.WriteLine(ncCurve.ToCode() + ",");
            }
            Console.WriteLine("}");
        }

        public static string ToCode(this INumericalControlCurve curve)
        {
            // The enum's ToString lists several set names separated by commas, so a value printing
            // as "A, B" becomes "NcCurveType.A | NcCurveType.B"; a single name yields one term.
            var nctype = curve.Type.ToString().Split(',');
            var nctypestring = string.Empty;
            foreach (var type in nctype)
            {
                nctypestring += "NcCurveType." + type.Trim() + " | ";
            }
            // Split always returns at least one element, so the loop always leaves exactly one
            // trailing " | " (3 characters) to drop here.
            nctypestring = nctypestring.Remove(nctypestring.Length - 3, 3);
            // The cast picks the ICurve overload explicitly, so the inner constructor text is
            // produced by the shape dispatcher rather than by this method again.
            return "PropertyCurveFactory.CreateNumericalControlCurve(" + curve.LineIndex + ", " + nctypestring + ", " + curve.Feed.ToInvariantCultureString() + ", " + ((ICurve)curve).ToCode() + ")";
        }

        public static void ToCode(this IEnumerable<ITcpTrackCurve> curves)
        {
            Console.WriteLine("new List<ITcpTrackCurve>{");
            foreach (var ncCurve in curves)
            {
                Console.WriteLine(ncCurve.ToCode() + ",");
            }
            Console.WriteLine("}");
        }

        public static void ToCode(this IEnumerable<ICurve2D> curves)
        {
            Console.WriteLine("new List<ICurve2D>{");
            foreach (var ncCurve in curves)
            {
                Console.WriteLine(Curve2dToCodeExtensions.ToCode(ncCurve) + ",");
            }
            Console.WriteLine("}");
        }

        public static string ToCode(this ITcpTrackCurve curve)
        {
            // The IContourCurve cast selects the contour overload, which adds feed and B angle and
            // then appends the geometry through its own ICurve cast.
            return "PropertyCurveFactory.CreateTcpTrackCurve(" + curve.CorrespondingNumericalControlCurveIndex + "," + ((IContourCurve)curve).ToCode() + ")";
        }

        public static void CreateAssert(this IEnumerable<ICurve> curves)
        {
            // Materialising once means the count and every indexed element come from a single
            // enumeration of the source.
            var list = curves.ToList();
            Console.WriteLine("Assert.That(curves.Count, Is.EqualTo(" + list.Count + "));");
            for (int i = 0; i < list.Count; i++)
            {
                // The expected text is the curve's current ToString output, so the generated
                // assertions pin whatever that output is now.
                Console.WriteLine("Assert.That(curves.ElementAt(" + (i) + ").ToString, Is.EqualTo(\"" + list.ElementAt(i) + "\"));");
            }
        }

        public static void CreateContourCurveGenerationCode(this List<ICurve> curves)
        {
            Console.WriteLine("new List<IContourCurve>{");
            foreach (var curv in curves)
            {
                // Printed as a contour curve, with the feed and B angle of a contour curve or the
                // defaults of a plain one.
                Console.WriteLine(curv.CreateContourCurve().ToCode() + ",");
            }
            Console.WriteLine("}");
        }

        public static void ToCode(this IEnumerable<ICurve> curves)
        {
            Console.WriteLine("new List<ICurve>{");
            foreach (var curv in curves)
            {
                // An unsupported curve type throws partway through, after the list header and any
                // earlier elements have already been printed.
                Console.WriteLine(curv.ToCode() + ",");
            }
            Console.WriteLine("}");
        }

        public static string ToCode(this ICurve curve)
        {
            // Only these three concrete types are handled; any other ICurve ends in
            // NotImplementedException.
            if (curve is Line) return ((Line)curve).ToCode();
            if (curve is Arc) return ((Arc)curve).ToCode();
            if (curve is BSpline) return ((BSpline)curve).ToCode();
            throw new NotImplementedException("ToCode for this curve type is not implemented");
        }

        public static string ToCode(this Line curve)
        {
            // Points are written with ToArguments, so coordinates round-trip at full precision.
            return "new Line(new Point(" + curve.StartPoint.ToArguments() + "), new Point(" + curve.EndPoint.ToArguments() + "))";
        }

        public static string ToCode(this Arc arc)
        {
            // Start and end angles become Math.PI expressions where they match a known multiple;
            // the radius uses the default invariant formatting.
            return "new Arc(" + arc.Axis.ToCode() + ", " + arc.Radius.ToInvariantCultureString() + ", " + ConvertToMultiplesOfPi(arc.Start) + ", " + ConvertToMultiplesOfPi(arc.End) + ")";
        }

        public static string ToCode(this BSpline bSpline)
        {
            var str = bSpline.GaCurve.GeomAdaptorCurveToString();
            // Real newlines become the two characters backslash and n, so the emitted string
            // literal stays on one line and the generated code restores the newlines when
            // compiled.
            str = str.Replace("\n", "\\n");
            return "new BSpline(CurveExtensions.StringToGemAdaptorCurve(\"" + str + "\"))";
        }

        public static string ToCode(this IAxis axis)
        {
            return "new Axis(new Point(" + axis.Location.ToArguments() + "), new Vector(" + axis.Direction.ToArguments() + "), new Vector(" + axis.XDirection.ToArguments() + "))";
        }

        /// <summary>
        /// The coordinates as constructor arguments "x, y, z" at full precision; ToString(digits)
        /// is display text ("Point: x y z") and rounds to at most 15 digits.
        /// </summary>
        private static string ToArguments(this IPoint point) => point.X.ToInvariantCultureString("{0:R}") + ", " + point.Y.ToInvariantCultureString("{0:R}") + ", " + point.Z.ToInvariantCultureString("{0:R}");

        /// <summary>
        /// The same "x, y, z" round-trip formatting as for points, used for axis directions.
        /// </summary>
        private static string ToArguments(this IVector vector) => vector.X.ToInvariantCultureString("{0:R}") + ", " + vector.Y.ToInvariantCultureString("{0:R}") + ", " + vector.Z.ToInvariantCultureString("{0:R}");

        public static void ToCode(this IEnumerable<IContourCurve> curves)
        {
            Console.WriteLine("new List<IContourCurve>{");
            foreach (var curv in curves)
            {
                Console.WriteLine(curv.ToCode() + ",");
            }
            Console.WriteLine("}");
        }

        public static string ToCode(this IContourCurve curve)
        {
            // NaN is written as "double.NaN" because the bare text NaN would not compile as a C#
            // literal.
            return " PropertyCurveFactory.CreateContourCurve(" + curve.Feed.ToInvariantCultureString() + ", " + (double.IsNaN(curve.BAngle) ? "double.NaN" : curve.BAngle.ToInvariantCultureString()) + ", " + ((ICurve)curve).ToCode() + ")";
        }

        private static string ConvertToMultiplesOfPi(double value)
        {
            // Both sides are rounded to 14 decimals so tiny floating-point noise still matches.
            // For example, 1.5707963267948963 and Math.PI / 2 (1.5707963267948966) both round to
            // 1.5707963267949, which prints "Math.PI / 2".
            var valueForChecking = Math.Round(value, 14);
            if (valueForChecking.Equals(Math.Round(2 * Math.PI, 14)))
            {
                return "2 * Math.PI";
            }
            if (valueForChecking.Equals(Math.Round(1.75 * Math.PI, 14)))
            {
                return "7 * Math.PI / 4";
            }
            if (valueForChecking.Equals(Math.Round(1.5 * Math.PI, 14)))
            {
                return "3 * Math.PI / 2";
            }
            if (valueForChecking.Equals(Math.Round(1.25 * Math.PI, 14)))
            {
                return "5 * Math.PI / 4";
            }
            if (valueForChecking.Equals(Math.Round(Math.PI, 14)))
            {
                return "Math.PI";
            }
            if (valueForChecking.Equals(Math.Round(0.75 * Math.PI, 14)))
            {
                return "3 * Math.PI / 4";
            }
            if (valueForChecking.Equals(Math.Round(Math.PI / 2, 14)))
            {
                return "Math.PI / 2";
            }
            if (valueForChecking.Equals(Math.Round(Math.PI / 4, 14)))
            {
                return "Math.PI / 4";
            }
            // Any other angle, including 0 and negative values, is written as its plain invariant
            // number.
            return value.ToInvariantCultureString();
        }
    }
}
