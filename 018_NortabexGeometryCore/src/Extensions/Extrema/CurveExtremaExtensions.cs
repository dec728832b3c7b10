/*
 * Finds extreme points of curves with the GeomAPI curve-curve extrema solver. A selector-based
 * query first takes the better of the curve's two endpoints for each bound line. It then lets the
 * Nearest curve-to-line extremum replace that endpoint when its selected coordinate is more
 * extreme. Curve-curve queries cast both curves to CurveBase to reach their underlying geometry
 * and copy each solver result into a CurveCurveExtremum.
 */
using System;
using System.Linq;
using GeomAPI;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Collections;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.Extrema;

namespace Nortabex.Geometry.Core.Extensions.Extrema
{
    /// <summary>
    /// Provides the extension methods for the <see cref="ICurve"/> object interface to compute extrema.
    /// </summary>
    [ExcludedFromCodeAnalysis]
    public static class CurveExtremaExtensions
    {
        public static ExtremumCollection GetExtrema(this ICurve curve, ExtremumSelector selector)
        {
            IPoint min = curve.GetMinimum(selector);
            IPoint max = curve.GetMaximum(selector);
            return new ExtremumCollection(min, max);
        }

        public static CurveCurveExtremumCollection GetExtrema(this ICurve curve, ICurve otherCurve)
        {
            // Limits the search to each curve's Start to End parameter range; a curve that is not
            // a CurveBase throws on the cast, and the solver is disposed after its results are
            // copied.
            using (var extrema = new GeomAPI_ExtremaCurveCurve(((CurveBase)curve).GaCurve.Curve(), ((CurveBase)otherCurve).GaCurve.Curve(), curve.Start, curve.End, otherCurve.Start, otherCurve.End))
            {
                return extrema.NewCurveCurveExtremumCollection();
            }
        }

        public static CurveCurveExtremumCollection GetAllExtrema(this ICurve curve, ICurve otherCurve)
        {
            // No parameter bounds here, so extrema anywhere on the underlying curves are included.
            using (var extrema = new GeomAPI_ExtremaCurveCurve(((CurveBase)curve).GaCurve.Curve(), ((CurveBase)otherCurve).GaCurve.Curve()))
            {
                return extrema.NewCurveCurveExtremumCollection();
            }
        }

        private static IPoint GetMaximum(this ICurve curve, ExtremumSelector selector)
        {
            // A corner reports its start point as both its minimum and its maximum.
            if (curve is Corner) return curve.StartPoint;
            return curve.GetExtremumPoint(selector.UpperBound, selector.Selector, (x, y) => x > y);
        }

        private static IPoint GetMinimum(this ICurve curve, ExtremumSelector selector)
        {
            if (curve is Corner) return curve.StartPoint;
            return curve.GetExtremumPoint(selector.LowerBound, selector.Selector, (x, y) => x < y);
        }

        private static IPoint GetExtremumPoint(this ICurve curve, ICurve otherCurve, Func<IPoint, double> selector, Func<double, double, bool> comparer)
        {
            // The comparers are strict, so a tie between the endpoints picks EndPoint, and a tie
            // with the extremum keeps the endpoint.
            IPoint extremity = comparer.Invoke(selector.Invoke(curve.StartPoint), selector.Invoke(curve.EndPoint)) ? curve.StartPoint : curve.EndPoint;
            var extrema = curve.GetExtrema(otherCurve);
            if (extrema.Any()) extremity = comparer.Invoke(selector.Invoke(extrema.Nearest.CurvePoint), selector.Invoke(extremity)) ? extrema.Nearest.CurvePoint : extremity;
            return extremity;
        }

        private static CurveCurveExtremumCollection NewCurveCurveExtremumCollection(this GeomAPI_ExtremaCurveCurve extrema)
        {
            var list = new System.Collections.Generic.List<CurveCurveExtremum>();
            // Solver indices are 1-based; no extrema or a parallel result gives an empty
            // collection.
            if (extrema.NbExtrema() > 0 && !extrema.Extrema().IsParallel()) for (var index = 1; index <= extrema.NbExtrema(); index++) list.Add(extrema.NewCurveCurveExtremum(index));
            return new CurveCurveExtremumCollection(list);
        }

        private static CurveCurveExtremum NewCurveCurveExtremum(this GeomAPI_ExtremaCurveCurve extrema, int index)
        {
            var p1 = new gp.gp_Pnt();
            var p2 = new gp.gp_Pnt();
            double parameter1 = 0;
            double parameter2 = 0;
            
            // Points and parameters for the given index arrive through ref arguments.
            extrema.Points(index, ref p1, ref p2);
            extrema.Parameters(index, ref parameter1, ref parameter2);

            return new CurveCurveExtremum(new Point(p1), new Point(p2), extrema.Distance(index), parameter1, parameter2);
        }
    }
}
