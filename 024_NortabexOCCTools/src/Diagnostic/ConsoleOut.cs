using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using GeomAbs;
using GeomAdaptor;
using gp;
using Nortabex.OCCTools.Collections;
using Nortabex.Geometry.Classes;

namespace Nortabex.OCCTools.Diagnostic
{
    public static class ConsoleOut
    {
        #region gp_ output

        public static void PrintPoints(List<gp_Pnt> points)
        {
            var output = new StringBuilder();
            for (int i = 0; i < points.Count; i++)
            {
                output.AppendLine("Point: " + BuildXyzString(points[i].XYZ()));
            }
            Console.WriteLine(output.ToString());
        }

        public static void PrintPoint(gp_Pnt point)
        {
            Console.WriteLine("Point: " + BuildXyzString(point.XYZ()));
        }

        public static void PrintVector(gp_Vec vector)
        {
            Console.WriteLine("Vector: " + BuildXyzString(vector.XYZ()));
        }

        public static string BuildXyzString(gp_XYZ xyz)
        {
            // This uses the current culture's number formatting.
            return "X=" + xyz.X() + " Y=" + xyz.Y() + " Z=" + xyz.Z();
        }

        #endregion //gp_ output

        #region GeomAdaptor_Curve output

        /// <summary>
        /// Prints a list of curves.
        /// </summary>
        /// <param name="curves">The curve used for printing.</param>
        public static void PrintContourCurveList(List<ContourCurve> curves)
        {
            Console.WriteLine(BuildCurveListInfoString(ConturCurveToGeomAdaptorCurveList(curves), false));
        }

        /// <summary>
        /// Copies information about a list of curves to the clipboard.
        /// </summary>
        /// <param name="curves">The curve used for printing.</param>
        public static void ContourCurveListToClipboard(List<ContourCurve> curves)
        {
            var outputCurves = new List<GeomAdaptor_Curve>();
            foreach (var curve in curves)
            {
                outputCurves.Add(curve.Curve.GaCurve);
            }
            System.Windows.Forms.Clipboard.SetText(BuildCurveListInfoString(outputCurves, false));
        }

        /// <summary>
        /// Copies informatacion for the first and the last parameter to the clipboard.
        /// </summary>
        /// <param name="curve">The curve for which the informations are printed.</param>
        /// <param name="withVectors">Check if vector informations should be printed to.</param>
        public static void ContourCurveToClipboard(ContourCurve curve, bool withVectors = false)
        {
            System.Windows.Forms.Clipboard.SetText(BuildCurveInfoString(curve.Curve.GaCurve, withVectors));
        }

        /// <summary>
        /// Prints a list of curves.
        /// </summary>
        /// <param name="curves">The curve used for printing.</param>
        public static void PrintGeomAdaptorCurveList(List<GeomAdaptor_Curve> curves, bool withVectors = false)
        {
            Console.WriteLine(BuildCurveListInfoString(curves, withVectors));
        }

        /// <summary>
        /// Copies informatacion for the first and the last parameter to the clipboard.
        /// </summary>
        /// <param name="curve">The curve for which the informations are printed.</param>
        /// <param name="withVectors">Check if vector informations should be printed to.</param>
        public static void GeomAdaptorCurveToClipboard(GeomAdaptor_Curve curve, bool withVectors = false)
        {
            System.Windows.Forms.Clipboard.SetText(BuildCurveInfoString(curve, withVectors));
        }

        /// <summary>
        /// Writes information about a list of curves to a file and to the clipboard.
        /// </summary>
        /// <param name="curves">The curve used for printing.</param>
        public static void GeomAdaptorCurveListToClipboard(List<GeomAdaptor_Curve> curves, bool withVectors = false)
        {
            // The file at this fixed path is overwritten on every call. The output string is then
            // built a second time for the clipboard.
            try
            {
                using (var file = new StreamWriter(@"c:/test.txt"))
                {
                    file.WriteLine(BuildCurveListInfoString(curves, withVectors));
                }
            }
            catch (UnauthorizedAccessException)
            {
            }
            System.Windows.Forms.Clipboard.SetText(BuildCurveListInfoString(curves, withVectors));
        }

        /// <summary>
        /// Builds an output string for a curve list.
        /// </summary>
        /// <param name="curves">The curve lsit used for building the output string.</param>
        /// <param name="withVectors">Check if vector informations should be printed to.</param>
        private static string BuildCurveListInfoString(List<GeomAdaptor_Curve> curves, bool withVectors = false)
        {
            var outputString = new StringBuilder();
            foreach (var curve in curves)
            {
                outputString.AppendLine(BuildCurveInfoString(curve, withVectors));
            }
            return outputString.ToString();
        }

        /// <summary>
        /// Builds an output string for a curve.
        /// </summary>
        /// <param name="curve">The curve used for building the output string.</param>
        /// <param name="withVectors">Check if vector informations should be printed to.</param>
        private static string BuildCurveInfoString(GeomAdaptor_Curve curve, bool withVectors = false)
        {
            // Each block shows the curve type, the parameter range, and the point at each end,
            // with the tangent vector added when withVectors is set.
            var outputString = new StringBuilder();
            outputString.AppendLine("***********************************************");
            var p = new gp_Pnt();
            var v = new gp_Vec();
            var tools = new GeomAdaptorToolCollection();
            curve.D1(curve.FirstParameter(), ref p, ref v);
            outputString.AppendLine(curve.GetCurveType().ToString());
            if (curve.GetCurveType() == GeomAbs_CurveType.Circle)
            {
                // The circle's radius and centre go to the console, not into the returned string.
                Console.WriteLine("R=" + curve.Circle().Radius() + " Mx=" + curve.Circle().Location().X() + " My=" + curve.Circle().Location().Y() + " Mz=" + curve.Circle().Location().Z());
            }
            outputString.AppendLine("First Parameter = " + curve.FirstParameter() + " Last Parameter = " + curve.LastParameter() + " ");
            if (curve.GetCurveType() == GeomAbs_CurveType.Circle)
            {
                // The angle is measured at the start point relative to the circle centre. p still
                // holds the first-parameter point at this step.
                outputString.AppendLine("Angle = " + tools.AngleToXAxis(p, curve.Circle().Location()));
            }
            outputString.AppendLine("X=" + p.X() + " Y=" + p.Y() + " Z=" + p.Z());
            if (withVectors)
            {
                outputString.AppendLine("X=" + v.X() + " Y=" + v.Y() + " Z=" + v.Z());
            }
            // p and v are reused here for the last parameter, so they must not be read after this
            // call as start values.
            curve.D1(curve.LastParameter(), ref p, ref v);
            if (curve.GetCurveType() == GeomAbs_CurveType.Circle)
            {
                outputString.AppendLine("Angle = " + tools.AngleToXAxis(p, curve.Circle().Location()));
            }
            outputString.AppendLine("X=" + p.X() + " Y=" + p.Y() + " Z=" + p.Z());
            if (withVectors)
            {
                outputString.AppendLine("X=" + v.X() + " Y=" + v.Y() + " Z=" + v.Z());
            }
            return outputString.ToString();
        }

        /// <summary>
        /// Copies the value of the difference between the first paramter and the last parameter to the clipoard.
        /// </summary>
        /// <param name="curves">The curves used for calculations.</param>
        public static void FirstLastDifferenceToClipboard(List<ContourCurve> curves)
        {
            System.Windows.Forms.Clipboard.SetText(BuildFirstLastDifferenceListString(ConturCurveToGeomAdaptorCurveList(curves)));
        }

        /// <summary>
        /// Builds an string for a curve list representing the difference of the first and the last parameter.
        /// </summary>
        /// <param name="curves">The curve lsit used for building the output string.</param>
        private static string BuildFirstLastDifferenceListString(List<GeomAdaptor_Curve> curves)
        {
            var outputString = new StringBuilder();
            foreach (var curve in curves)
            {
                outputString.AppendLine(BuildFirstLastDifferenceString(curve));
            }
            return outputString.ToString();
        }

        /// <summary>
        /// Builds an string for a curve representing the difference of the first and the last parameter.
        /// </summary>
        /// <param name="curve">The curve used for building the output string.</param>
        private static string BuildFirstLastDifferenceString(GeomAdaptor_Curve curve)
        {
            // This gives the parameter span. For a circle it is the swept angle in radians.
            return (curve.LastParameter() - curve.FirstParameter()).ToString();
        }

        /// <summary>
        /// Converts ContuorCurves to GeomAdaptorCurves.
        /// </summary>
        /// <param name="curves">The curves used for conversion.</param>
        private static List<GeomAdaptor_Curve> ConturCurveToGeomAdaptorCurveList(List<ContourCurve> curves)
        {
            var output = new List<GeomAdaptor_Curve>();
            foreach (var curve in curves)
            {
                output.Add(curve.Curve.GaCurve);
            }
            return output;
        }

        /// <summary>
        /// Writes the distance between the end points of a list of curves to a file and to the clipboard.
        /// </summary>
        /// <param name="curves">The curves used for printing.</param>
        public static void GapsToClipboard(List<ContourCurve> curves)
        {
            // Both overloads overwrite the same fixed file, then copy the same text to the
            // clipboard.
            using (var file = new StreamWriter(@"c:/test.txt"))
            {
                file.WriteLine(BuildGapsString(ConturCurveToGeomAdaptorCurveList(curves)));
            }
            System.Windows.Forms.Clipboard.SetText(BuildGapsString(ConturCurveToGeomAdaptorCurveList(curves)));
        }

        /// <summary>
        /// Writes the distance between the end points of a list of curves to a file and to the clipboard.
        /// </summary>
        /// <param name="curves">The curves used for printing.</param>
        public static void GapsToClipboard(List<GeomAdaptor_Curve> curves)
        {
            using (var file = new StreamWriter(@"c:/test.txt"))
            {
                file.WriteLine(BuildGapsString(curves));
            }
            System.Windows.Forms.Clipboard.SetText(BuildGapsString(curves));
        }

        private static string BuildGapsString(List<GeomAdaptor_Curve> curves)
        {
            var outputString = new StringBuilder();
            // Each line is the distance from the end of one curve to the start of the next,
            // printed with the invariant culture.
            for (int i = 0; i < curves.Count - 1; i++)
            {
                outputString.AppendLine(curves[i].Value(curves[i].LastParameter()).Distance(curves[i + 1].Value(curves[i + 1].FirstParameter())).ToString(CultureInfo.InvariantCulture));
            }
            // A closing gap from the last curve back to the first is added whenever there are at
            // least two curves, even for an open contour.
            if (curves.Count > 1)
            {
                outputString.AppendLine(curves[curves.Count - 1].Value(curves[curves.Count - 1].LastParameter()).Distance(curves[0].Value(curves[0].FirstParameter())).ToString(CultureInfo.InvariantCulture));
            }
            return outputString.ToString();
        }

        #endregion //GeomAdaptor_Curve output
    }
}
