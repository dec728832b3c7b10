/*
 * Turns a list of line and circle curves into C# source text for a List<GeomAdaptor_Curve>
 * initializer and places it on the clipboard. The curves are first ordered by SortCurves for the
 * given contour type, then each one becomes a TestServices.BuildLine or TestServices.BuildArc call
 * whose point and direction arguments come from PointToString and DirectionToString.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using GeomAbs;
using GeomAdaptor;
using gp;

using Nortabex.OCCTools.Tools;
using Nortabex.Geometry.Common;

namespace Nortabex.OCCTools.Diagnostic
{
    public static class TestStringServices
    {
        /// <summary>
        /// Joined with the function names below, these give the call prefixes, for example
        /// "TestServices.BuildLine(".
        /// </summary>
        private const string HelperClass = "TestServices";
        private const string FunctionBuildLine = ".BuildLine(";
        private const string FunctionBuildArc = ".BuildArc(";

        public static void GeomAdaptorCurveList(List<GeomAdaptor_Curve> curves, TypeOfContour typeOfContour = TypeOfContour.Open)
        {
            var sort = new SortCurves(curves, typeOfContour);
            curves = sort.SortedGeomAdaptorCurves;
            var outp = new StringBuilder();
            outp.AppendLine("new List<GeomAdaptor_Curve> {");
            foreach (var curve in curves)
            {
                // Any other curve type throws before the clipboard is set, so nothing is copied
                // for a list that contains one.
                switch (curve.GetCurveType())
                {
                    case GeomAbs_CurveType.Line:
                        outp.Append(HelperClass + FunctionBuildLine);
                        outp.Append(PointToString(curve.Value(curve.FirstParameter())) + ", ");
                        outp.AppendLine(PointToString(curve.Value(curve.LastParameter())) + "),");
                        break;
                    case GeomAbs_CurveType.Circle:
                        outp.Append(HelperClass + FunctionBuildArc);
                        outp.Append(PointToString(curve.Circle().Location()) + ", ");
                        outp.Append(DirectionToString(curve.Circle().Axis().Direction()) + ", ");
                        outp.Append(DirectionToString(curve.Circle().XAxis().Direction()) + ", ");
                        outp.Append(curve.Circle().Radius().ToString(CultureInfo.InvariantCulture) + ", ");
                        // For a circle the first and last parameters are angles in radians,
                        // written after the radius as the bounds of the arc.
                        outp.Append(curve.FirstParameter().ToString(CultureInfo.InvariantCulture) + ", ");
                        outp.AppendLine(curve.LastParameter().ToString(CultureInfo.InvariantCulture) + "),");
                        break;
                    default:
                        throw new NotImplementedException();
                }
            }
            // Every entry line ends with "),"; with a two-character CR LF line break after it,
            // Length - 3 is that final comma, which is dropped so the initializer ends without a
            // trailing comma.
            outp.Remove(outp.Length - 3, 1);
            outp.Append("}");
            Clipboard.SetText(outp.ToString());
        }
        public static string PointToString(gp_Pnt pnt)
        {
            // Numbers are formatted with the invariant culture, so the generated source code
            // always uses a decimal point.
            return string.Format(CultureInfo.InvariantCulture, "new gp_Pnt({0}, {1}, {2})", pnt.X(), pnt.Y(), pnt.Z());
        }

        public static string DirectionToString(gp_Dir dir)
        {
            return string.Format(CultureInfo.InvariantCulture, "new gp_Dir({0}, {1}, {2})", dir.X(), dir.Y(), dir.Z());
        }
    }
}
