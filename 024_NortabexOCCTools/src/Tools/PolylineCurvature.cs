/*
 * Builds a B-spline from a point sequence with MakeSpline and evaluates signed curvature at each
 * of its knots. CalculateCurvature fills parallel lists of curvature, radius, point, parameter and
 * tangent, then calcualateMinMax derives the extremes for each sign, and the properties expose the
 * results. The sign is measured about the axis of the global calculation plane.
 */
using Nortabex.OCCTools.Collections;
using System.Collections.Generic;
using System;

namespace Nortabex.OCCTools.Tools {
    
    public class PolylineCurvature {

        /// <summary>
        /// While no error occurs, index k in this list matches index k in m_Radius, m_Points,
        /// m_Parameters and m_Tangents.
        /// </summary>
        private List<double> m_Curvatures;
        private List<gp.gp_Pnt> m_Points;
        private List<double> m_Parameters;
        private List<gp.gp_Vec> m_Tangents;
        /// <summary>
        /// Negative extremes hold magnitudes; a value is NaN when no curvature of that sign exceeds
        /// 1E-6, and 0 after an error.
        /// </summary>
        private double m_MinPosCurvature, m_MaxPosCurvature;
        private double m_MinNegCurvature, m_MaxNegCurvature;
        private List<double> m_Radius;
        private double m_MinPosRadius, m_MaxPosRadius;
        private double m_MinNegRadius, m_MaxNegRadius;
        private Errors m_Error;

        public Errors Error {
            get {
                return m_Error;
            }
        }

        public List<double> Curvatures {
            get {
                return m_Curvatures;
            }
        }

        public List<gp.gp_Pnt> Points {
            get {
                return m_Points;
            }
        }

        public List<gp.gp_Vec> Tangents {
            get {
                return m_Tangents;
            }
        }

        public List<double> Parameters {
            get {
                return m_Parameters;
            }
        }

        public double MinPosCurvature {
            get {
                return m_MinPosCurvature;
            }
        }

        public double MaxPosCurvature {
            get {
                return m_MaxPosCurvature;
            }
        }

        public double MinNegCurvature {
            get {
                return m_MinNegCurvature;
            }
        }

        public double MaxNegCurvature {
            get {
                return m_MaxNegCurvature;
            }
        }

        public List<double> Radius {
            get {
                return m_Radius;
            }
        }

        public double MinPosRadius {
            get {
                return m_MinPosRadius;
            }
        }

        public double MaxPosRadius {
            get {
                return m_MaxPosRadius;
            }
        }

        public double MinNegRadius {
            get {
                return m_MinNegRadius;
            }
        }

        public double MaxNegRadius {
            get {
                return m_MaxNegRadius;
            }
        }

        /// <summary>
        /// Points needs at least one element; it counts as closed when its first and last points
        /// agree within the global tolerance. Knots with exactly zero curvature are skipped, so the
        /// lists can be shorter than the knot count.
        /// </summary>
        public void CalculateCurvature(List<gp.gp_Pnt> Points) {
            m_Error = Errors.NoError;
            m_Curvatures = new List<double>();
            m_Points = new List<gp.gp_Pnt>();
            m_Parameters = new List<double>();
            m_Tangents = new List<gp.gp_Vec>();
            GeomAdaptorToolCollection adToolCol = new GeomAdaptorToolCollection();
            bool closed = false;
            if(Points[0].IsEqual(Points[Points.Count - 1], GlobalCalculationSettings.Instance.Tolerance)) {
                closed = true;
            }
            Geom.Geom_BSplineCurve bspCurve = new GeomToolCollection().MakeSpline(Points, closed, true);
            // Evaluates derivatives up to order 3 with resolution 1E-8, at whichever parameter
            // SetParameter last placed it.
            GeomLProp.GeomLProp_CLProps myCLProps = new GeomLProp.GeomLProp_CLProps(bspCurve, 3, 1.0E-8);
            // Must run before the loop because it creates m_Radius.
            resetValues();

            gp.gp_Dir myTangent = new gp.gp_Dir();
            gp.gp_Dir normDir = new gp.gp_Dir();
            double a;
            
            for(int i = 1; i <= bspCurve.NbKnots(); i++) {
                a = 1;
                myCLProps.SetParameter(bspCurve.Knot(i));
                if(myCLProps.IsTangentDefined()) {
                    if(myCLProps.Curvature() != 0) {
                        myCLProps.Tangent(ref myTangent);
                        myCLProps.Normal(ref normDir);
                        // A negative signed angle from tangent to principal normal about the plane
                        // axis marks a turn the other way, so curvature and radius are negated.
                        if(myTangent.AngleWithRef(normDir, GlobalCalculationSettings.Instance.Plane.Axis().Direction()) < 0) {
                            a = -1.0;
                        }
                        m_Curvatures.Add(a * myCLProps.Curvature());
                        m_Radius.Add(a / myCLProps.Curvature());
                        m_Points.Add(myCLProps.Value());
                        m_Parameters.Add(bspCurve.Knot(i));
                        m_Tangents.Add(new gp.gp_Vec(myTangent));
                    }
                }
                else {
                    // An undefined tangent stops the loop: curvature and radius data are cleared,
                    // while points, parameters and tangents collected so far stay.
                    m_Error = Errors.CalculationError;
                    resetValues();
                    break;
                }
            }
            if(m_Error == Errors.NoError) {
                calcualateMinMax();
            }
        }

        private void resetValues() {
            m_Curvatures = new List<double>();
            m_MinPosCurvature = m_MaxPosCurvature = m_MinNegCurvature = m_MaxNegCurvature = 0;
            m_Radius = new List<double>();
            m_MinPosRadius = m_MaxPosRadius = m_MinNegRadius = m_MaxNegRadius = 0;
        }

        /// <summary>
        /// Ignores values below 1E-6 in magnitude and compares negative ones by magnitude; the
        /// smallest curvature yields the largest radius. Example: 0.5, 2 and -0.25 give positive
        /// curvature 0.5 to 2, positive radius 0.5 to 2, and negative curvature 0.25 with radius 4.
        /// </summary>
        private void calcualateMinMax() {
            // NaN marks that no value of that kind has been seen yet.
            m_MinPosCurvature = m_MinNegCurvature = double.NaN;
            m_MaxPosCurvature = m_MaxNegCurvature = double.NaN;
            m_MinPosRadius = m_MinNegRadius = double.NaN;
            m_MaxPosRadius = m_MaxNegRadius = double.NaN;
            double curv;
            for(int i = 0; i < m_Curvatures.Count; i++) {
                curv = m_Curvatures[i];
                if(Math.Abs(curv) > 1E-6) {
                    if(curv >= 0) {
                        if(double.IsNaN(m_MinPosCurvature) || curv < m_MinPosCurvature) {
                            m_MinPosCurvature = curv;
                            m_MaxPosRadius = 1 / curv;
                        }
                        if(double.IsNaN(m_MaxPosCurvature) || curv > m_MaxPosCurvature) {
                            m_MaxPosCurvature = curv;
                            m_MinPosRadius = 1 / curv;
                        }
                    }
                    else {
                        curv *= -1;
                        if(double.IsNaN(m_MinNegCurvature) || curv < m_MinNegCurvature) {
                            m_MinNegCurvature = curv;
                            m_MaxNegRadius = 1 / curv;
                        }
                        if(double.IsNaN(m_MaxNegCurvature) || curv > m_MaxNegCurvature) {
                            m_MaxNegCurvature = curv;
                            m_MinNegRadius = 1 / curv;
                        }
                    }
                }
            }
        }

        public enum Errors {
            NoError,
            CalculationError
        }

    }

}
