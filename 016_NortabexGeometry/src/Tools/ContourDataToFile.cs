/*
 * Turns a list of curves into semicolon-separated text and writes it to a file, one block of rows
 * per curve. WriteContourDataToFile hands the whole text from GenerateContourDataString to the
 * writer. That method picks a block builder by curve type and follows each block with a row giving
 * the gap and signed tangent angle to the next curve. Each block builder frames its rows with
 * GetStartString and GetEndString. All numbers share one format and the unit label fixed at
 * construction.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry2D.Classes;
using Nortabex.Geometry2D.Tools;
using Nortabex.Annotations;

namespace Nortabex.Geometry.Tools
{
    [ExcludedFromCodeAnalysis]
    public class ContourDataToFile
    {
        /// <summary>
        /// G17 writes each double with enough digits to parse back to the same value, so the file
        /// keeps full precision.
        /// </summary>
        private string Digits => "G17";
        private string UnitString { get; }

        public ContourDataToFile()
        {
            // Read only once here, so a unit setting changed after construction never reaches this
            // instance's labels; values are written as the curves hold them, without scaling.
            UnitString = ScalingFactorSingleton.Instance.IsMetric ? "[mm]" : "[in]";
        }


        public bool WriteContourDataToFile(List<ICurve> curves, string filePath)
        {
            try
            {
                // FileMode.Create replaces an existing file's content or creates a new file. Any
                // exception, including one from the flush when the writer is disposed after the
                // return value is set, lands in the catch, so callers get false with no reason.
                using (FileStream fs = new FileStream(filePath, FileMode.Create))
                {
                    using (StreamWriter sw = new StreamWriter(fs, Encoding.UTF8))
                    {
                        sw.Write(GenerateContourDataString(curves));
                        return true;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        private string GenerateContourDataString(List<ICurve> curves)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < curves.Count; i++)
            {
                ICurve curve = curves[i];
                // The last curve pairs with the first, so the final gap and angle rows describe
                // the closing joint; a single curve is compared with itself, and an empty list
                // yields empty text.
                ICurve nextCurve = i >= curves.Count - 1 ? curves[0] : curves[i + 1];
                if (curve is Line line)
                {
                    sb.Append(GetLineDataString(line, i));
                }

                if (curve is Arc arc)
                {
                    sb.Append(GetArcDataString(arc, i));
                }

                if (curve is BSpline bSpline)
                {
                    sb.Append(GetBSplineDataString(bSpline, i));
                }

                // Signed angle from the end tangent to the next start tangent about +Z, turned
                // into degrees, e.g. π/2 becomes 90. A curve of none of the three types still gets
                // these joint rows, with no block of its own.
                double angle = curve.EndDerivative.Tangent.GetIntersectionAngleWithRef(nextCurve.StartDerivative.Tangent, new Vector(0, 0, 1));
                double gap = curve.EndPoint.Distance(nextCurve.StartPoint);
                sb.Append(";;;;;;;;;\r\n");
                sb.Append($";Gap {UnitString};" + gap.ToString(Digits) + ";Angle [°];" + (angle / Math.PI * 180).ToString(Digits) + ";;;;\r\n");
                sb.Append(";;;;;;;;;\r\n");
            }

            return sb.ToString();
        }

        public string GetLineDataString(Line curve, int number)
        {
            string lineData = string.Empty;
            lineData += "Line;";

            lineData +=
                GetStartString(curve.StartDerivative, number) +
                GetEndString(curve.EndDerivative, curve.Length);

            return lineData;
        }

        public string GetArcDataString(Arc curve, int number)
        {
            string arcData = string.Empty;
            arcData += "Arc;";

            arcData +=
                GetStartString(curve.StartDerivative, number) +
                GetEndString(curve.EndDerivative);

            IPoint centerPoint = curve.Center;
            // GetEndString was called without a length and padded that row, so the arc length goes
            // at the end of the radius row instead.
            arcData += $";Center Point {UnitString};X;"
                       + centerPoint.X.ToString(Digits)
                       + ";Y;" + centerPoint.Y.ToString(Digits)
                       + ";Z;" + centerPoint.Z.ToString(Digits)
                       + ";;\r\n";

            double startAngle = GeometryCoreTools.AngleToHorizontalAxis(curve.Center, curve.StartPoint);
            double endAngle = GeometryCoreTools.AngleToHorizontalAxis(curve.Center, curve.EndPoint);

            arcData += $";Radius {UnitString};" + curve.Radius.ToString(Digits) +
                       ";Start Angle [°];" + (startAngle / Math.PI * 180).ToString(Digits) +
                       ";End Angle [°];" + (endAngle / Math.PI * 180).ToString(Digits) +
                       $";;Length {UnitString};" + curve.Length.ToString(Digits) + "\r\n";
            return arcData;
        }

        public string GetBSplineDataString(BSpline curve, int number)
        {
            string bSplineData = string.Empty;

            bSplineData += "BSpline;";

            var geomBSpline = curve.GaCurve.BSpline();
            int nbKnots = geomBSpline.NbKnots();

            bSplineData +=
                GetStartString(curve.StartDerivative, number);


            IPoint previousPoint = curve.StartPoint;
            // Knots are read with indices 1 to NbKnots, and only those strictly inside Start–End
            // become rows. Each row's length is the straight chord from the previously written
            // point, beginning at the start point; no chord is written from the last interior knot
            // to the end point.
            for (int k = 1; k <= nbKnots; k++)
            {
                double parameter = geomBSpline.Knot(k);
                if (parameter > curve.Start && parameter < curve.End)
                {
                    IPoint knotPoint = curve.Point(parameter);
                    bSplineData += $";Knot {UnitString};X;"
                                   + knotPoint.X.ToString(Digits)
                                   + ";Y;" + knotPoint.Y.ToString(Digits)
                                   + ";Z;" + knotPoint.Z.ToString(Digits)
                                   + $";Length (Point To Point As Line) {UnitString};" + previousPoint.Distance(knotPoint).ToString(Digits)
                                   + "\r\n";
                    previousPoint = knotPoint;
                }
            }

            bSplineData +=
                GetEndString(curve.EndDerivative, curve.Length);

            return bSplineData;
        }

        public string GetStartString(Derivative startDerivative, int number)
        {
            IPoint startPoint = startDerivative.Point;
            IVector startTangent = startDerivative.Tangent;

            string startString =
                $"Start Point {UnitString};X;" + startPoint.X.ToString(Digits)
                                     + ";Y;" + startPoint.Y.ToString(Digits)
                                     + ";Z;" + startPoint.Z.ToString(Digits)
                                     + ";;\r\n";

            // The second row opens with the curve's index, while the first row's leading column is
            // left to the caller, which writes the type name there.
            startString +=
                number + ";Start Tangential Vector;X;" + startTangent.X.ToString(Digits)
                       + ";Y;" + startTangent.Y.ToString(Digits)
                       + ";Z;" + startTangent.Z.ToString(Digits)
                       + ";;\r\n";

            return startString;
        }

        /// <summary>
        /// A negative length, the default, writes ';;' instead, keeping the row's column count
        /// equal to the version with a length; both rows leave the first column empty, under the
        /// type and index columns.
        /// </summary>
        public string GetEndString(Derivative endDerivative,
            double length = -1)
        {
            IPoint endPoint = endDerivative.Point;
            IVector endTangent = endDerivative.Tangent;

            string endString =
                ";" + $"End Point {UnitString};X;" + endPoint.X.ToString(Digits)
                    + ";Y;" + endPoint.Y.ToString(Digits)
                    + ";Z;" + endPoint.Z.ToString(Digits)
                    + ";;\r\n";

            endString += ";End Tangential Vector;X;" + endTangent.X.ToString(Digits)
                         + ";Y;" + endTangent.Y.ToString(Digits)
                         + ";Z;" + endTangent.Z.ToString(Digits)
                         + (length < 0 ? ";;" : $";Length {UnitString};" + length.ToString(Digits)) + "\r\n";

            return endString;
        }
    }
}
