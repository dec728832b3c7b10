using System;
using System.Collections.Generic;

using gp;
using GeomAbs;
using GeomAdaptor;
using GeomAPI;
using Precision;
using Geom;
using TColgp;

namespace Nortabex.OCCTools.Collections
{
    /// <summary>
    /// A Geom_ToolCollection object contains tools and functions for the Geom namespace.
    /// </summary>
    public class GeomToolCollection
    {
        #region properties

        /// <summary>
        /// An object of the CalculationSettings type.
        /// </summary>
        public CalculationSettings Settings { get; set; }

        #endregion

        #region constructors

        /// <summary>
        /// A Geom_ToolCollection object is created.
        /// </summary>
        public GeomToolCollection()
        {
            Settings = new CalculationSettings();
        }

        #endregion

        #region public methods

        /// <summary>
        /// A line through all points is created. 
        /// </summary>
        /// <param name="Points">Points of the line.</param>
        /// <param name="Closed">True if the line is to be closed.</param>
        /// <param name="OptimizeNumberOfKnots">True if the number of knots is to be optimized.</param>
        /// <returns>A Geom_BSplineCurve object if the creation was possible.</returns>
        public Geom_BSplineCurve MakeSpline(List<gp_Pnt> Points, bool Closed, bool OptimizeNumberOfKnots)
        {
            // interpolation Declaration.
            GeomAPI_Interpolate interpolation;

            // helper Declaration.
            List<gp_Pnt> ps = new List<gp_Pnt>(Points);
            TColgp_HArray1OfPnt hpnts;

            // gelegenheitlich kommt Punkt doppelt vor.
            for (int i = 1; i < ps.Count; i++)
            {
                // Consecutive points closer than the tolerance are collapsed into one. Stepping i
                // back after a removal compares the next point with the one kept, so a run of
                // three near-equal points leaves only the first.
                if (ps[i].Distance(ps[i - 1]) < Settings.Tolerance)
                {
                    ps.RemoveAt(i);
                    i--;
                }
            }

            // If the curve is closed and the first and last points coincide, the last one is dropped.
            // For a closed curve the interpolation closes the loop itself and would otherwise get a
            // duplicated point.
            // With fewer than one point left, ps[0] throws.
            if (Closed && ps[0].IsEqual(ps[ps.Count - 1], Settings.Tolerance)) ps.RemoveAt(ps.Count - 1);

            // The OCC array is 1-based, so list index i-1 maps to array index i.
            hpnts = new TColgp_HArray1OfPnt(1, ps.Count);

            for (int i = 1; i <= ps.Count; i++)
            {
                hpnts.Array1().SetValue(i, ps[i - 1]);
            }

            interpolation = new GeomAPI_Interpolate(hpnts, Closed, Settings.Tolerance);
            interpolation.Perform();

            if (interpolation.IsDone())
            {
                Geom_BSplineCurve output = interpolation.Curve();

                if (OptimizeNumberOfKnots)
                {
                    output = OptimizeKnotNumber(output);
                }
                
                return output;
            }

            return null;
        }

        /// <summary>
        /// Tries to remove each inner knot (the first and last are skipped) down to multiplicity 0
        /// within 1e-8. After a successful removal the same index is tried again, because the knots
        /// have shifted. The spline passed in is changed in place and returned.
        /// </summary>
        public static Geom_BSplineCurve OptimizeKnotNumber(Geom_BSplineCurve spline)
        {          
            for (int i = 2; i < spline.NbKnots(); i++)
            {
                if (spline.RemoveKnot(i, 0, 1e-8))
                {
                    i--;
                }
            }

            return spline;
        }

        #endregion
    }
}
