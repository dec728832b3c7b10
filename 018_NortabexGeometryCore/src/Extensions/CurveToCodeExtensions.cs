/*
 * Turns curves, points, contact elements and lists of them into C# source text that rebuilds the
 * same objects. The public ToCode(ICurve) checks for property-curve wrappers first; each wrapper
 * writes its own PropertyCurveFactory call and then uses ToCodePrivate for the bare geometry
 * inside it. ToCodePrivate handles plain Line, Arc, BSpline, Corner and Ellipse. The generic list
 * overload passes each element through CreateObjectString and places the results in a collection
 * initializer, and the digits argument is forwarded to the number formatting at every level.
 */
namespace Nortabex.Geometry.Core.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    using Nortabex.Annotations;
    using Nortabex.Geometry.Common;
    using Nortabex.Geometry.Core.Classes.Curves;
    using Nortabex.Geometry.Core.Classes.PropertyCurves;
    using Nortabex.Geometry.Tools.Roughing.SeparatedBorderStrategy;
    using Nortabex.Geometry2D.Tools;

    /// <summary>
    /// Class for code generation for semantical curve classes.
    /// </summary>
    [ExcludedFromCodeAnalysis]
    public static class CurveToCodeExtensions
    {
        /// <summary>
        /// To the code.
        /// </summary>
        /// <typeparam name="T">The generic parameter.</typeparam>
        /// <param name="curves">The curves.</param>
        /// <param name="digits">The digits.</param>
        public static void ToConsole<T>(this IEnumerable<T> curves, int digits = -1)
            where T : ICurve
        {
            // This call resolves to the generic list overload ToCode<T>, so the console gets the
            // whole initializer text ending in "};" and a newline.
            Console.Write(curves.ToCode(digits));
        }

        /// <summary>
        /// To the code.
        /// </summary>
        /// <param name="curve">The curve.</param>
        /// <param name="digits">The digits.</param>
        /// <returns>Returns the code string.</returns>
        public static string ToCode(this ICurve curve, int digits = -1)
        {
            // Cases are tested top to bottom and the first match wins, so ReferencedLine is tested
            // before the interface cases and gets its own overload even if it also matches one of
            // them.
            switch (curve)
            {
                case ReferencedLine referencedLine:
                    return referencedLine.ToCode();
                case INumericalControlCurve numericalCurve:
                    return numericalCurve.ToCode(digits);
                case ITcpTrackCurve tcpTrackCurve:
                    return tcpTrackCurve.ToCode(digits);
                case ITaggedCurve taggedCurve:
                    return taggedCurve.ToCode(digits);
                case IContourCurve contourSegment:
                    return contourSegment.ToCode(digits);
                default:
                    // No wrapper matched, so only the bare geometry is written; any other curve
                    // type throws NotImplementedException there.
                    return curve.ToCodePrivate(digits);
            }
        }

        /// <summary>
        /// To the code.
        /// </summary>
        /// <typeparam name="T">The generic parameter.</typeparam>
        /// <param name="inputObject">The input object.</param>
        /// <param name="digits">The digits.</param>
        /// <returns>Returns the code string.</returns>
        public static string ToCode<T>(this IEnumerable<T> inputObject, int digits = -1)
        {
            StringBuilder tmpStringBuilder = new StringBuilder();
            // typeof(T).Name is the simple type name, so an IEnumerable<ICurve> produces "new
            // List<ICurve>".
            tmpStringBuilder.Append($"new List<{typeof(T).Name}>" + Environment.NewLine);
            tmpStringBuilder.Append("{" + Environment.NewLine);

            foreach (T genericObject in inputObject)
            {
                // Every element gets its own line, indented by four spaces and followed by a
                // comma; C# allows the comma after the last element of an initializer.
                tmpStringBuilder.Append("    " + CreateObjectString(digits, genericObject) + "," + Environment.NewLine);
            }

            tmpStringBuilder.Append("};" + Environment.NewLine);
            return tmpStringBuilder.ToString();
        }

        /// <summary>
        /// Returns the code text for one list element by its runtime type, tested in the order
        /// curve, point, contact element. A null element leaves the switch through break, fails the
        /// int test and throws NotImplementedException, as does any other unsupported type.
        /// </summary>
        private static string CreateObjectString<T>(int digitsLocal, T genericObject)
        {
            switch (genericObject)
            {
                case null:
                    break;
                case ICurve curve:
                    return curve.ToCode(digitsLocal);
                case IPoint point:
                    return point.ToCode(digitsLocal);
                case IContactElement contactElement:
                    return contactElement.ToCode(digitsLocal);
            }

            // Boxing to object allows the int test on an unconstrained T; an int is written as its
            // plain ToString text.
            object tmpObject = genericObject;
            if (tmpObject is int)
            {
                return tmpObject.ToString();
            }

            throw new NotImplementedException();
        }

        /// <summary>
        /// To the code.
        /// </summary>
        /// <param name="point">The point.</param>
        /// <param name="digits">The digits.</param>
        /// <returns>Returns the code string.</returns>
        public static string ToCode(this IPoint point, int digits = -1)
        {
            // The point's ToString(digits) supplies the coordinate list for the Point constructor.
            return "new Point(" + point.ToString(digits) + ")";
        }

        private static string ToCodePrivate(this ICurve curve, int digits = -1)
        {
            switch (curve)
            {
                case Line line:
                    return line.ToCode(digits);
                case Arc arc:
                    return arc.ToCode(digits);
                case BSpline bSpline:
                    return bSpline.ToCode(digits);
                case Corner corner:
                    // Corner and Ellipse are called without digits, so they always use the default
                    // of -1, whatever the caller passed.
                    return corner.ToCode();
                case Ellipse ellipse:
                    return ellipse.ToCode();
                default:
                    throw new NotImplementedException();
            }
        }

        private static string ToCode(this Arc arc, int digits = -1)
        {
            // The radius uses digits, while the start and end angles are written as multiples of
            // pi.
            return "new Arc(" + arc.Axis.ToCode(digits) + ", " + arc.Radius.ToString(digits) + ", " + CurveExtensions.ConvertToMultiplesOfPi(arc.Start)
                   + ", " + CurveExtensions.ConvertToMultiplesOfPi(arc.End) + ")";
        }

        private static string ToCode(this BSpline bSpline, int digits = -1)
        {
            string geomAdaptorCurveString = bSpline.GaCurve.GeomAdaptorCurveToString();
            // The adaptor text is placed inside a C# string literal, so each newline character is
            // replaced by the two-character escape \n to keep the literal on one line.
            geomAdaptorCurveString = geomAdaptorCurveString.Replace("\n", "\\n");
            return "new BSpline(CurveExtensions.StringToGemAdaptorCurve(\"" + geomAdaptorCurveString + "\"))";
        }

        private static string ToCode(this Corner corner, int digits = -1)
        {
            // Arguments are the axis, then the start and end parameters.
            return "new Corner(" + corner.Axis.ToCode(digits) + ", " + corner.Start.ToString(digits) + ", " + corner.End.ToString(digits) + ")";
        }

        private static string ToCode(this Line curve, int digits = -1)
        {
            return "new Line(new Point(" + curve.StartPoint.ToString(digits) + "), new Point(" + curve.EndPoint.ToString(digits) + "))";
        }

        private static string ToCode(this Ellipse curve, int digits = -1)
        {
            // Arguments are major, minor, start, end and then the axis, separated by commas
            // without spaces.
            return "new Ellipse(" + curve.Major.ToString(digits) + "," + curve.Minor.ToString(digits) + "," + curve.Start.ToString(digits) + "," + curve.End.ToString(digits) + ","
                   + curve.Axis.ToCode(digits) + ")";
        }

        private static string ToCode(this IContourCurve curve, int digits = -1)
        {
            // A NaN BAngle is written as the expression double.NaN, so the emitted code compiles
            // without relying on how the formatter prints NaN.
            return "PropertyCurveFactory.CreateContourCurve("
                   + curve.Feed.ToString(digits) + ", "
                   + (double.IsNaN(curve.BAngle) ? "double.NaN" : curve.BAngle.ToString(digits)) + ", "
                   + curve.ToCodePrivate(digits) + ")";
        }

        private static string ToCode(this INumericalControlCurve curve, int digits = -1)
        {
            // The enum text is a comma-separated list when several flags are set; for example "A,
            // B" becomes "NcCurveType.A | NcCurveType.B".
            string[] types = curve.NcType.ToString().Split(',');
            string stringTypes = string.Empty;

            void CreateTypeString()
            {
                foreach (string type in types)
                {
                    stringTypes += "NcCurveType." + type.Trim() + " | ";
                }

                // Drops the " | " after the last entry. Split always returns at least one entry,
                // so the string is longer than three characters here.
                stringTypes = stringTypes.Remove(stringTypes.Length - 3, 3);
            }

            string AddSpecialPoints()
            {
                // When either special point exists, both are written and a missing one becomes
                // "null"; otherwise only ", " is written, and the factory call gets no point
                // arguments.
                return ",\r\n" + (curve.SpecialStartPoint != null ? curve.SpecialStartPoint.ToCode(digits) : "null") + ",\r\n "
                       + (curve.SpecialEndPoint != null ? curve.SpecialEndPoint.ToCode(digits) : "null") + ",\r\n";
            }

            CreateTypeString();
            // Argument order is line index, type flags, feed, BAngle, the optional special points,
            // and then the geometry.
            return "PropertyCurveFactory.CreateNumericalControlCurve("
                   + curve.LineIndex + ", "
                   + stringTypes
                   + ", "
                   + curve.Feed.ToString(digits) + ", "
                   + (double.IsNaN(curve.BAngle) ? "double.NaN" : curve.BAngle.ToString(digits))
                   + (curve.SpecialStartPoint != null || curve.SpecialEndPoint != null ? AddSpecialPoints() : ", ")
                   + curve.ToCodePrivate(digits) + ")";
        }

        private static string ToCode(this ITaggedCurve curve, int digits = -1)
        {
            return "PropertyCurveFactory.CreateTaggedCurve("
                   + curve.Feed.ToString(digits) + ", "
                   + (double.IsNaN(curve.BAngle) ? "double.NaN" : curve.BAngle.ToString(digits)) + ", "
                   + "Tag." + curve.Tag + ", "
                   + curve.ToCodePrivate(digits) + ")";
        }

        private static string ToCode(this ReferencedLine referencedLine, int digits = -1)
        {
            // An empty List<ReferencedLine> is always written as the first argument, and the tag
            // is written as "Tag." followed by the enum name.
            return "PropertyCurveFactory.CreateReferencedLine("
                   + "new List<ReferencedLine>(),"
                   + referencedLine.Feed.ToString(digits) + ", "
                   + (double.IsNaN(referencedLine.BAngle) ? "double.NaN" : referencedLine.BAngle.ToString(digits)) + ", "
                   + referencedLine.ToCodePrivate(digits) + ", "
                   + "Tag." + referencedLine.Tag + ", "
                   + (referencedLine.IsUpper ? "true" : "false")
                   + ")";
        }

        private static string ToCode(this ITcpTrackCurve curve, int digits = -1)
        {
            // Feed goes through RoundDouble(digits) instead of ToString(digits) like the other
            // numbers, and the result is joined to the string with default double formatting.
            return "PropertyCurveFactory.CreateTcpTrackCurve("
                   + curve.CorrespondingNumericalControlCurveIndex + ", "
                   + curve.Feed.RoundDouble(digits) + ", "
                   + (double.IsNaN(curve.BAngle) ? "double.NaN" : curve.BAngle.ToString(digits)) + ", "
                   + curve.ToCodePrivate(digits) + ")";
        }
    }
}
