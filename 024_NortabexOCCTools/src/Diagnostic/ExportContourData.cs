/*
 * Writes a closed contour of OCCT curves to a semicolon-separated text file for inspection.
 * SaveContourDatas first rebuilds the whole text through generateContourDataString and then writes
 * it to disk. For each curve, a type-specific helper writes rows of points and tangents. The loop
 * then adds a row with the gap and turning angle between that curve's end and the next curve's
 * start. The last curve is paired with the first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Nortabex.OCCTools.Diagnostic
{
    public class ExportContourData
    {
        /// <summary>
        /// Null until generateContourDataString runs. It is rebuilt from scratch on every save, so
        /// saving twice does not repeat the rows.
        /// </summary>
        private StringBuilder m_ContourDataString = null;

        /// <summary>
        /// Replaced by the constructor's list. That list is held by reference, so changes made to
        /// it before saving show up in the output.
        /// </summary>
        private List<GeomAdaptor.GeomAdaptor_Curve> m_Contour = new List<GeomAdaptor.GeomAdaptor_Curve>();

        /// <summary>
        /// Used only by the arc writer to turn start and end points into angles around the centre.
        /// </summary>
        private OCCTools.Collections.GeomAdaptorToolCollection m_GeomAdaptorTools = new OCCTools.Collections.GeomAdaptorToolCollection();

        public ExportContourData(List<GeomAdaptor.GeomAdaptor_Curve> Contour)
        {
            m_Contour = Contour;
        }

        /// <summary>
        /// Returns false if building the text or writing the file throws, and true otherwise.
        /// FileMode.Create overwrites any existing file at Path.
        /// </summary>
        public bool SaveContourDatas(string Path)
        {
            try
            {
                // The text is built before the file is opened. A failure while evaluating a curve
                // therefore returns false before the file is created or emptied.
                generateContourDataString();

                System.IO.FileStream Stream = new System.IO.FileStream(Path, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite);

                System.IO.StreamWriter Writer = new System.IO.StreamWriter(Stream, System.Text.Encoding.UTF8);

                Writer.Write(m_ContourDataString);

                Writer.Close();
                Stream.Close();
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Each curve produces a block whose first column holds the type name on the first row and
        /// its index on the second row. Blank rows surround a gap/angle row that measures the joint
        /// to the next curve. An empty contour gives an empty string.
        /// </summary>
        private void generateContourDataString()
        {
            m_ContourDataString = new StringBuilder();

            for (int i = 0; i < m_Contour.Count; i++)
            {
                GeomAdaptor.GeomAdaptor_Curve Curve;
                GeomAdaptor.GeomAdaptor_Curve NextCurve;

                // The last index wraps to curve 0. A single-curve contour is therefore compared
                // with itself, which measures the gap between its own end and start.
                if (i >= m_Contour.Count - 1)
                {
                    Curve = m_Contour[i];
                    NextCurve = m_Contour[0];
                }
                else
                {
                    Curve = m_Contour[i];
                    NextCurve = m_Contour[i + 1];
                }

                switch (Curve.GetCurveType())
                {
                    case GeomAbs.GeomAbs_CurveType.GeomAbs_Line:
                        m_ContourDataString.Append(getLineDataString(Curve, i));
                        break;
                    case GeomAbs.GeomAbs_CurveType.GeomAbs_Circle:
                        m_ContourDataString.Append(getArcDataString(Curve, i));
                        break;
                    case GeomAbs.GeomAbs_CurveType.GeomAbs_BSplineCurve:
                        m_ContourDataString.Append(getBSplineDataString(Curve, i));
                        break;
                    default:
                        m_ContourDataString.Append(getUnknownDataString(Curve, i));
                        break;
                }

                //Abstand der Punkte und Winkel berechnen und ausgeben
                gp.gp_Pnt EndPoint = new gp.gp_Pnt();
                gp.gp_Vec EndVector = new gp.gp_Vec();

                // Takes the position and first derivative at the curve's own end parameter, so any
                // trimming held by the adaptor is respected.
                Curve.D1(Curve.LastParameter(), ref EndPoint, ref EndVector);

                gp.gp_Pnt StartPoint = new gp.gp_Pnt();
                gp.gp_Vec StartVector = new gp.gp_Vec();

                NextCurve.D1(NextCurve.FirstParameter(), ref StartPoint, ref StartVector);

                // Signed angle in radians from the end tangent to the next start tangent, with the
                // sign taken from the global Z axis. This treats the contour as lying in the XY
                // plane.
                double Angle = EndVector.AngleWithRef(StartVector, new gp.gp_Vec(0, 0, 1));
                // A gap of zero means the curves meet exactly. Any other value shows how far apart
                // the endpoints are.
                double Gap = EndPoint.Distance(StartPoint);

                m_ContourDataString.Append(";;;;;;;;;\r\n");
                // The angle is converted from radians to degrees. For example, a right-angled
                // corner of PI/2 is written as 90.000000000000.
                m_ContourDataString.Append(";Gap;" + Gap.ToString("F12") + ";Angle [°];" + (Angle / Math.PI * 180d).ToString("F12") + ";;;;\r\n");
                m_ContourDataString.Append(";;;;;;;;;\r\n");
            }
        }

        /// <summary>
        /// Tangents are normalized, so only their direction is written.
        /// </summary>
        private string getLineDataString(GeomAdaptor.GeomAdaptor_Curve curve, int number)
        {
            string retVal = string.Empty;

            retVal += "Line;";

            gp.gp_Pnt point = new gp.gp_Pnt();
            gp.gp_Vec vector = new gp.gp_Vec();

            curve.D1(curve.FirstParameter(), ref point, ref vector);
            vector.Normalize();
            retVal += "Start Point;X;" + point.X().ToString("F12") + ";Y;" + point.Y().ToString("F12") + ";Z;" + point.Z().ToString("F12") + ";;\r\n";
            retVal += number.ToString() + ";Start Tangential Vector;X;" + vector.X().ToString("F12") + ";Y;" + vector.Y().ToString("F12") + ";Z;" + vector.Z().ToString("F12") + ";;\r\n";

            gp.gp_Pnt point2 = new gp.gp_Pnt();
            gp.gp_Vec vector2 = new gp.gp_Vec();

            curve.D1(curve.LastParameter(), ref point2, ref vector2);
            vector2.Normalize();
            retVal += ";End Point;X;" + point2.X().ToString("F12") + ";Y;" + point2.Y().ToString("F12") + ";Z;" + point2.Z().ToString("F12") + ";;\r\n";
            // Length is the straight distance between the endpoints, which for a line equals its
            // length.
            retVal += ";End Tangential Vector;X;" + vector2.X().ToString("F12") + ";Y;" + vector2.Y().ToString("F12") + ";Z;" + vector2.Z().ToString("F12") + ";Length;" + point.Distance(point2).ToString("F12") + "\r\n";

            return retVal;
        }

        /// <summary>
        /// Uses the same start and end rows as a line, then adds the centre point, the radius, the
        /// angles of the endpoints and the arc length.
        /// </summary>
        private string getArcDataString(GeomAdaptor.GeomAdaptor_Curve curve, int number)
        {
            string retVal = string.Empty;

            retVal += "Arc;";

            gp.gp_Pnt point = new gp.gp_Pnt();
            gp.gp_Vec vector = new gp.gp_Vec();

            curve.D1(curve.FirstParameter(), ref point, ref vector);
            vector.Normalize();
            retVal += "Start Point;X;" + point.X().ToString("F12") + ";Y;" + point.Y().ToString("F12") + ";Z;" + point.Z().ToString("F12") + ";;\r\n";
            retVal += number.ToString() + ";Start Tangential Vector;X;" + vector.X().ToString("F12") + ";Y;" + vector.Y().ToString("F12") + ";Z;" + vector.Z().ToString("F12") + ";;\r\n";
            
            gp.gp_Pnt point2 = new gp.gp_Pnt();
            gp.gp_Vec vector2 = new gp.gp_Vec();

            curve.D1(curve.LastParameter(), ref point2, ref vector2);
            vector2.Normalize();
            retVal += ";End Point;X;" + point2.X().ToString("F12") + ";Y;" + point2.Y().ToString("F12") + ";Z;" + point2.Z().ToString("F12") + ";;\r\n";
            retVal += ";End Tangential Vector;X;" + vector2.X().ToString("F12") + ";Y;" + vector2.Y().ToString("F12") + ";Z;" + vector2.Z().ToString("F12") + ";;\r\n";
            
            gp.gp_Pnt CenterPoint = curve.Circle().Location();
            retVal += ";Center Point;X;" + CenterPoint.X().ToString("F12") + ";Y;" + CenterPoint.Y().ToString("F12") + ";Z;" + CenterPoint.Z().ToString("F12") + ";;\r\n";

            double Radius = curve.Circle().Radius();

            // Both angles come from the helper's result, which the output row converts from
            // radians to degrees.
            double StartAngle = m_GeomAdaptorTools.AngleToXAxis(CenterPoint, point);
            double EndAngle = m_GeomAdaptorTools.AngleToXAxis(CenterPoint, point2);

            // A circle is parameterised by angle in radians, so the arc length is the radius times
            // the parameter span. For example, a radius of 10 over 0 to PI/2 gives about 15.708.
            // This value uses the default number format rather than F12.
            retVal += ";Radius;" + Radius.ToString("F12") + ";Start Angle;" + (StartAngle / Math.PI * 180d).ToString("F12") + ";End Angle;" + (EndAngle / Math.PI * 180d).ToString("F12") + ";;Length;" + Radius * (curve.LastParameter() - curve.FirstParameter()) + "\r\n";

            return retVal;
        }

        /// <summary>
        /// Unlike the other writers, the tangents here are left unnormalized, so their length
        /// reflects the spline's parameter speed.
        /// </summary>
        private string getBSplineDataString(GeomAdaptor.GeomAdaptor_Curve curve, int number)
        {
            string retVal = string.Empty;

            retVal += "BSpline;";

            Geom.Geom_BSplineCurve BSplineCurve = curve.BSpline();

            int NbKnots = BSplineCurve.NbKnots();

            gp.gp_Pnt point = new gp.gp_Pnt();
            gp.gp_Pnt point2 = new gp.gp_Pnt();
            gp.gp_Vec vector = new gp.gp_Vec();

            // Evaluates on the underlying BSpline but uses the adaptor's first and last
            // parameters, so a trimmed range still starts and ends where the adaptor does.
            BSplineCurve.D1(curve.FirstParameter(), ref point, ref vector);
            retVal += "Start Point;X;" + point.X().ToString("F12") + ";Y;" + point.Y().ToString("F12") + ";Z;" + point.Z().ToString("F12") + ";;\r\n";
            retVal += number.ToString() + ";Start Tangential Vector;X;" + vector.X().ToString("F12") + ";Y;" + vector.Y().ToString("F12") + ";Z;" + vector.Z().ToString("F12") + ";;\r\n";
            
            // point2 holds the previously written position so that each row can report the chord
            // from it. The copy keeps it apart from point, which the next D1 call overwrites.
            point2 = point.MakeCopy();
            // Knot indices are 1-based.
            for (int i = 1; i <= NbKnots; i++)
            {
                BSplineCurve.D1(BSplineCurve.Knot(i), ref point, ref vector);
                // Only knots strictly inside the adaptor's range are listed, which skips the end
                // knots and any knots outside the trim. For example, with knots 0, 0.5 and 1 over
                // the range 0 to 1, only 0.5 is written. The chords then run from the start to 0.5
                // and from 0.5 to the end.
                if (BSplineCurve.Knot(i) > curve.FirstParameter() && BSplineCurve.Knot(i) < curve.LastParameter())
                {
                    retVal += ";Knot;X;" + point.X().ToString("F12") + ";Y;" + point.Y().ToString("F12") + ";Z;" + point.Z().ToString("F12") + ";Length (Point To Point As Line);" + point2.Distance(point).ToString("F12") + "\r\n";
                    point2 = point.MakeCopy();
                }
            }

            BSplineCurve.D1(curve.LastParameter(), ref point, ref vector);
            // This chord runs from the last listed knot to the end point, or from the start point
            // if no interior knot was listed.
            retVal += ";End Point;X;" + point.X().ToString("F12") + ";Y;" + point.Y().ToString("F12") + ";Z;" + point.Z().ToString("F12") + ";Length (Point To Point As Line);" + point2.Distance(point).ToString("F12") + "\r\n";
            retVal += ";End Tangential Vector;X;" + vector.X().ToString("F12") + ";Y;" + vector.Y().ToString("F12") + ";Z;" + vector.Z().ToString("F12") + ";;\r\n";


            return retVal;
        }

        /// <summary>
        /// Any curve type without a dedicated writer falls back to endpoint data only. Its Length
        /// is the straight distance between the endpoints, not the length along the curve.
        /// </summary>
        private string getUnknownDataString(GeomAdaptor.GeomAdaptor_Curve curve, int number)
        {
            string retVal = string.Empty;

            retVal += "Unsupported Curve Of Type " + curve.GetCurveType().ToString() + ";";

            gp.gp_Pnt point = new gp.gp_Pnt();
            gp.gp_Vec vector = new gp.gp_Vec();

            curve.D1(curve.FirstParameter(), ref point, ref vector);
            vector.Normalize();
            retVal += "Start Point;X;" + point.X().ToString("F12") + ";Y;" + point.Y().ToString("F12") + ";Z;" + point.Z().ToString("F12") + ";;\r\n";
            retVal += number.ToString() + ";Start Tangential Vector;X;" + vector.X().ToString("F12") + ";Y;" + vector.Y().ToString("F12") + ";Z;" + vector.Z().ToString("F12") + ";;\r\n";

            gp.gp_Pnt point2 = new gp.gp_Pnt();
            gp.gp_Vec vector2 = new gp.gp_Vec();

            curve.D1(curve.LastParameter(), ref point2, ref vector2);
            vector2.Normalize();
            retVal += ";End Point;X;" + point2.X().ToString("F12") + ";Y;" + point2.Y().ToString("F12") + ";Z;" + point2.Z().ToString("F12") + ";;\r\n";
            retVal += ";End Tangential Vector;X;" + vector2.X().ToString("F12") + ";Y;" + vector2.Y().ToString("F12") + ";Z;" + vector2.Z().ToString("F12") + ";Length;" + point.Distance(point2).ToString("F12") + "\r\n";

            return retVal;
        }
    }
}
