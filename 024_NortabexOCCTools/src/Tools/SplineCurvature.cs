using Nortabex.OCCTools.Collections;
using BRepAdaptor;
using BRepBuilderAPI;
using GeomAdaptor;
using gp;
using System;
using System.Collections.Generic;

namespace Nortabex.OCCTools.Tools
{
    /// <summary>
    /// Samples B-spline curvature and radius between knots and, when a minimum inner radius is
    /// given, collects the segments whose negative radius is tighter than it.
    /// </summary>
    public class SplineCurvature
    {
        /// <summary>
        /// Beinhaltet alle zu vermessenen Splines
        /// </summary>
        private List<GeomAdaptor_Curve> m_Splines;

        /// <summary>
        /// Minimaler Innenradius
        /// </summary>
        private double m_MinimumInnerRadius;

        /// <summary>
        /// Whether or not a minimum radius is set
        /// </summary>
        private bool m_NoMinimumRadius = true;

        /// <summary>
        /// Errechnete Krümmungen
        /// </summary>
        private List<double> m_Curvatures;

        /// <summary>
        /// Positive minimale Krümmung
        /// </summary>
        private double m_MinPosCurvature;

        /// <summary>
        /// Positive maximale Krümmung
        /// </summary>
        private double m_MaxPosCurvature;

        /// <summary>
        /// Negative minimale Krümmung
        /// </summary>
        private double m_MinNegCurvature;

        /// <summary>
        /// Negative maximale Krümmung
        /// </summary>
        private double m_MaxNegCurvature;

        /// <summary>
        /// Errechneter Radius
        /// </summary>
        private List<double> m_Radius;

        /// <summary>
        /// Minimaler Radius
        /// </summary>
        private double m_MinPosRadius;

        /// <summary>
        /// Maximaler Radius
        /// </summary>
        private double m_MaxPosRadius;

        /// <summary>
        /// Negativer minimaler Radius
        /// </summary>
        private double m_MinNegRadius;

        /// <summary>
        /// Negativer maximaler Radius
        /// </summary>
        private double m_MaxNegRadius;

        /// <summary>
        /// Auslegung bereichsweise
        /// </summary>
        private List<GeomAdaptor_Curve> m_FailureParts;

        /// <summary>
        /// Distance between all points
        /// </summary>
        private double m_PointDistanceBetweenKnots = 0.1;
        private List<double> m_Parameters;

        /// <summary>
        /// Leaves every list null, since nothing is calculated.
        /// </summary>
        public SplineCurvature()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="Splines">Splines</param>
        public SplineCurvature(List<GeomAdaptor_Curve> Splines)
        {
            m_Splines = Splines;
            calculateCurvatures();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="Splines">Splines</param>
        /// <param name="MinimumInnerRadius">Minimum inner radius</param>
        public SplineCurvature(List<GeomAdaptor_Curve> Splines, double MinimumInnerRadius)
        {
            m_Splines = Splines;
            // Stored negated because inner (concave) radii come out negative in the signed radius
            // below; e.g. 2.0 becomes -2.0.
            m_MinimumInnerRadius = -MinimumInnerRadius;
            m_NoMinimumRadius = false;
            calculateCurvatures();
        }

        /// <summary>
        /// Calculated curvatures (0r no calculation)
        /// </summary>
        public List<double> Curvatures
        {
            get { return m_Curvatures; }
        }

        /// <summary>
        /// Calculated parameters of the last measured spline
        /// </summary>
        public List<double> Parameters
        {
            get { return m_Parameters; }
        }

        /// <summary>
        /// Minimum positive curvature
        /// </summary>
        public double MinPosCurvature
        {
            get { return m_MinPosCurvature; }
        }

        /// <summary>
        /// Maximum positive curvature
        /// </summary>
        public double MaxPosCurvature
        {
            get { return m_MaxPosCurvature; }
        }

        /// <summary>
        /// Minimum negative curvature
        /// </summary>
        public double MinNegCurvature
        {
            get { return m_MinNegCurvature; }
        }

        /// <summary>
        /// Maximum negative curvature
        /// </summary>
        public double MaxNegCurvature
        {
            get { return m_MaxNegCurvature; }
        }

        /// <summary>
        /// Calculated radius (0r no calculation)
        /// </summary>
        public List<double> Radius
        {
            get { return m_Radius; }
        }

        /// <summary>
        /// Minimum positive radius
        /// </summary>
        public double MinPosRadius
        {
            get { return m_MinPosRadius; }
        }

        /// <summary>
        /// Maximum positive radius
        /// </summary>
        public double MaxPosRadius
        {
            get { return m_MaxPosRadius; }
        }

        /// <summary>
        /// Minimum negative radius
        /// </summary>
        public double MinNegRadius
        {
            get { return m_MinNegRadius; }
        }

        /// <summary>
        /// Maximum negative radius
        /// </summary>
        public double MaxNegRadius
        {
            get { return m_MaxNegRadius; }
        }

        /// <summary>
        /// List contains all curve sections not in specifink
        /// </summary>
        public List<GeomAdaptor_Curve> FailureParts
        {
            get { return m_FailureParts; }
        }


        /// <summary>
        /// Calculates Curvatures
        /// </summary>
        private void calculateCurvatures()
        {
            gp_Pnt P = new gp_Pnt();
            gp_Vec v2d1 = new gp_Vec();
            gp_Vec v2d2 = new gp_Vec();
            bool failure;
            double start = -1;
            double end = 1;

            GeomAdaptorToolCollection geomAdaptorToolCollection = new GeomAdaptorToolCollection();
            m_Curvatures = new List<double>();
            m_Radius = new List<double>();
            m_Parameters = new List<double>();
            m_FailureParts = new List<GeomAdaptor_Curve>();
            int CurvatureOffset = 0;
            foreach (GeomAdaptor_Curve curve in m_Splines)
            {
                failure = false;

                //Find knots in curve and add successive points to calculation list
                if (curve.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_BSplineCurve && curve.Degree() > 1)
                {
                    Geom.Geom_BSplineCurve spline = curve.BSpline();
                    m_Parameters = new List<double>();

                    int i = 1;
                    // find first knot that fits into the parameter range, then take the successive one as the next knot
                    for (; spline.Knot(i) < curve.FirstParameter() && i < spline.NbKnots(); i++) ;

                    // incremt the knot counter and create the parameter list
                    double k1, k2;
                    do
                    {
                        if (m_Parameters.Count == 0)
                        {
                            k1 = curve.FirstParameter();
                            k2 = spline.Knot(i);

                            // step one section back, if the curve's first point not equals the knot at parameter i
                            if (curve.FirstParameter() != spline.Knot(i))
                            {
                                // When the curve starts inside a knot span, stepping back makes
                                // the next pass start from the knot that opens that span.
                                i--;
                            }
                        }
                        else
                        {
                            k1 = spline.Knot(i);
                            if (i < spline.NbKnots())
                            {
                                k2 = spline.Knot(i + 1);
                            }
                            else
                            {
                                k2 = curve.LastParameter();
                            }
                        }

                        // fit the last knot in the parameter range of the curve
                        if (k2 > curve.LastParameter())
                        {
                            k2 = curve.LastParameter();
                        }

                        // calculate stepsize and distribute parameters evenly within the knots boundaries
                        double extent = k2 - k1;
                        // The span is split into equal steps no longer than 0.1; e.g. an extent of
                        // 0.25 gives ceil(2.5)=3 steps of about 0.0833.
                        double deltaS = extent / Math.Ceiling(extent / m_PointDistanceBetweenKnots);
                        double pos = k1;
                        // The end knot is left out here and sampled as the start of the next span.
                        while (pos < k2)
                        {
                            m_Parameters.Add(pos);
                            pos += deltaS;
                        }
                        i++;
                    } while (k2 < curve.LastParameter());

                    // calculate the curvatures for the evenly distributed points
                    for (i = 0; i < m_Parameters.Count; i++)
                    {
                        curve.D2(m_Parameters[i], ref P, ref v2d1, ref v2d2);
                        // Signed planar curvature (x'y'' - x''y') / (x'^2 + y'^2)^1.5; Z is
                        // ignored, so the curve is taken to lie in the XY plane.
                        m_Curvatures.Add((v2d1.X() * v2d2.Y() - v2d2.X() * v2d1.Y()) / Math.Pow(v2d1.X() * v2d1.X() + v2d1.Y() * v2d1.Y(), 1.5));
                        // The radius is the reciprocal of the curvature; a straight section gives
                        // infinity and falls in the positive branch.
                        m_Radius.Add(1 / ((v2d1.X() * v2d2.Y() - v2d2.X() * v2d1.Y()) / Math.Pow(v2d1.X() * v2d1.X() + v2d1.Y() * v2d1.Y(), 1.5)));

                        // check the radii against the minimum inner radius
                        if (!m_NoMinimumRadius)
                        {
                            // CurvatureOffset maps this curve's local index into the lists shared
                            // by all curves; with the 0.001 margin, e.g. minimum 2 flags radii
                            // between -1.999 and 0.
                            if (!failure && m_Radius[i + CurvatureOffset] < 0 && m_Radius[i + CurvatureOffset] > m_MinimumInnerRadius + 0.001)
                            {
                                failure = true;
                                start = m_Parameters[i];
                            }
                            else if (failure)
                            {
                                // The segment ends when the radius is back within the limit or
                                // becomes convex or straight.
                                if (m_Radius[i + CurvatureOffset] < m_MinimumInnerRadius - 0.001 || m_Radius[i + CurvatureOffset] >= 0)
                                {
                                    failure = false;
                                    end = m_Parameters[i];

                                    Geom.Geom_BSplineCurve splineCurve = geomAdaptorToolCollection.Copy(curve).BSpline();
                                    // Segment works on a copy so the measured curve keeps its
                                    // range.
                                    splineCurve.Segment(start, end);

                                    m_FailureParts.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(spline, splineCurve.FirstParameter(), splineCurve.LastParameter()).Edge()).Curve());
                                }
                            }
                        }
                    }
                    // finish calculation and add last part of the curve to the failure list (if existent)
                    if (!m_NoMinimumRadius && failure)
                    {
                        // A segment still open at the end is closed 0.001 before the curve's last
                        // parameter.
                        end = curve.LastParameter() - 0.001;

                        Geom.Geom_BSplineCurve splineCurve = geomAdaptorToolCollection.Copy(curve).BSpline();
                        splineCurve.Segment(start, end);

                        m_FailureParts.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(spline, splineCurve.FirstParameter(), splineCurve.LastParameter()).Edge()).Curve());
                    }

                    // Curves that are not B-splines of degree above 1 add nothing, so the offset
                    // only counts sampled points.
                    CurvatureOffset += m_Parameters.Count;
                }
            }

            calcMinMax();
        }

        private void calcMinMax()
        {
            m_MaxPosCurvature = 0;
            // Sentinel values; when no sample has a given sign, the minimum stays at plus or minus
            // 1e12 and the maximum stays at 0.
            m_MinPosCurvature = 1.0e+12;
            m_MinNegCurvature = -1.0e+12;
            m_MaxNegCurvature = 0;

            foreach (double curvature in m_Curvatures)
            {
                if (curvature >= 0)
                {
                    if (curvature > m_MaxPosCurvature)
                    {
                        m_MaxPosCurvature = curvature;
                    }
                    if (curvature < m_MinPosCurvature)
                    {
                        m_MinPosCurvature = curvature;
                    }
                }
                else
                {
                    // For negative values the comparison uses magnitude, so "max" is the most
                    // negative value and "min" the one closest to zero.
                    if (Math.Abs(curvature) > Math.Abs(m_MaxNegCurvature))
                    {
                        m_MaxNegCurvature = curvature;
                    }
                    if (Math.Abs(curvature) < Math.Abs(m_MinNegCurvature))
                    {
                        m_MinNegCurvature = curvature;
                    }
                }
            }

            m_MaxPosRadius = 0;
            m_MinPosRadius = 1.0e+12;
            m_MinNegRadius = -1.0e+12;
            m_MaxNegRadius = 0;

            // calculate min and max radius values
            foreach (double radius in m_Radius)
            {
                if (radius >= 0)
                {
                    if (radius > m_MaxPosRadius)
                    {
                        m_MaxPosRadius = radius;
                    }
                    if (radius < m_MinPosRadius)
                    {
                        m_MinPosRadius = radius;
                    }
                }
                else
                {
                    if (Math.Abs(radius) > Math.Abs(m_MaxNegRadius))
                    {
                        m_MaxNegRadius = radius;
                    }
                    if (Math.Abs(radius) < Math.Abs(m_MinNegRadius))
                    {
                        m_MinNegRadius = radius;
                    }
                }
            }
        }
    }
}
