/*
 * Compares a nominal profile with the actual envelope curves of an NC program by sampling both
 * into points and passing their coordinates to an ErrorCalculator. The two public entry points
 * differ only in which envelope curves count as the actual profile, chosen by the sign of their
 * endpoint Y values.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Classes;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Interfaces;
using Nortabex.Geometry.Tools.Dividing;
using Nortabex.ToolCollection.TCMath.Algorithms;

namespace Nortabex.OCCTools.Extensions
{
    public static class ErrorCalculatorExtensions
    {
        private const double Tolerance = 0.0001;

        public static NominalActualErrorCollection CalculateErrorsForProfile(this ErrorCalculator errorCalculator,
            NumericalControlProgramData data)
        {
            return CalculateErrors(errorCalculator, data, IsCurveInNegativePlane);
        }

        public static NominalActualErrorCollection CalculateErrorsForProfileWheel(this ErrorCalculator errorCalculator,
            NumericalControlProgramData data)
        {
            return CalculateErrors(errorCalculator, data, IsCurveInPositivePlane);
        }

        private static NominalActualErrorCollection CalculateErrors(this ErrorCalculator errorCalculator, NumericalControlProgramData data, System.Func<ICurve, bool> selector)
        {
            // The selected envelope curves are directed by SetDirectionForOpen before dividing,
            // and both curve sets are split with the same Divide settings.
            var actualProfile = data.EnvelopeCurves.Where(selector).SetDirectionForOpen().ToList();
            var nominalSplitPoints = NewSplitPoints(data.Profile.ToList());
            var actualSplitPoints = NewSplitPoints(actualProfile);
            var nominalX = nominalSplitPoints.Select(x => x.X).ToList();
            var nominalY = nominalSplitPoints.Select(x => x.Y).ToList();
            // Actual points outside the nominal X range, widened by Tolerance on each side, are
            // dropped; with nominal X from 0 to 50, points from -0.0001 to 50.0001 are kept.
            var actualPoints = actualSplitPoints.Where(x => x.X >= nominalX.Min() - Tolerance).Where(x => x.X <= nominalX.Max() + Tolerance).ToList();
            var actualX = actualPoints.Select(x => x.X).ToList();
            var actualY = actualPoints.Select(x => x.Y).ToList();
            errorCalculator.GetError(nominalX, nominalY, actualX, actualY, actualX.Count, false);
            return new NominalActualErrorCollection(errorCalculator, nominalSplitPoints);
        }

        private static bool IsCurveInPositivePlane(ICurve curve)
        {
            // Curves whose ends lie within Tolerance of the X axis pass both this test and
            // IsCurveInNegativePlane, so they belong to both selections.
            return curve.StartPoint.Y > -Tolerance && curve.EndPoint.Y > -Tolerance;
        }

        private static bool IsCurveInNegativePlane(ICurve curve)
        {
            return curve.StartPoint.Y < Tolerance && curve.EndPoint.Y < Tolerance;
        }

        private static List<IPoint> NewSplitPoints(IEnumerable<ICurve> curves)
        {
            var divider = new Divide(curves.ToList(), Tolerance, 0.1, true);
            return divider.Points;
        }
    }
}
