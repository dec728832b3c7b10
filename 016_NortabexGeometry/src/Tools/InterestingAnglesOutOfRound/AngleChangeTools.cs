/*
 * Builds a flat list of (height, angle) pairs for a contour of NC curves. Each curve is first
 * rebuilt from its GaCurve data, then corner elements are added on outer corners. Each resulting
 * curve goes to a strategy chosen by its runtime type, and the interesting points of all curves
 * are merged into one list.
 */
namespace Nortabex.Geometry.Tools.InterestingAnglesOutOfRound
{
    using System.Collections.Generic;
    using System.Linq;
    using Nortabex.EnumerableExtensions;
    using Nortabex.Geometry.Common;
    using Nortabex.Geometry.Core.Classes.Curves;
    using Nortabex.Geometry.Core.Tools;
    using Nortabex.Geometry.Tools.Profiling;

    public static class AngleChangeTools
    {
        /// <summary>
        /// Each pair takes the point's Y value as its first element, even though that tuple field
        /// is named X. The per-curve sequences are then flattened into one list.
        /// </summary>
        public static List<(double X, double Angle)> GetChangeAngles(List<ICurve> ncCurves, double radiusWheel, bool isExternalGrinding) => CurvesAndInterestingAngles(ncCurves, radiusWheel, isExternalGrinding)
                                                                                                                                              .Select(x => x.InterestingPoints.Select(y => (y.Y, y.Angle)))
                                                                                                                                              .ToList()
                                                                                                                                              .Flatten()
                                                                                                                                              .ToList();

        private static List<CurveAndInterestingAngles> CurvesAndInterestingAngles(List<ICurve> ncCurves, double radiusWheel, bool isExternalGrinding)
        {
            // Every input curve must be a CurveBase, or the cast throws InvalidCastException. The
            // corner helper receives true for internal grinding and false for external grinding.
            List<ICurve> curves = ProfilingHelper.AddCornerElementsOnOuterCorners(ncCurves.Select(x => CurveFactory.CreateCurve(((CurveBase)x).GaCurve)).ToList(), !isExternalGrinding);
            // Strategies get a signed radius. For example, a wheel radius of 20 stays 20 for
            // external grinding and becomes -20 for internal grinding.
            radiusWheel = isExternalGrinding ? radiusWheel : -radiusWheel;
            return curves.Select(x => CreateInterestingAngle(x, radiusWheel, isExternalGrinding)).ToList();
        }

        private static CurveAndInterestingAngles CreateInterestingAngle(ICurve curve, double radiusWheel, bool isExternalGrinding)
        {
            // Line, Arc and Corner are tested in that order. Any other curve type throws
            // NotSupportedException, which aborts the whole GetChangeAngles call.
            InterestingAnglesFactoryStrategy CreateStrategy()
            {
                if (curve is Line)
                {
                    return new InterestingAnglesFactoryStrategyLine();
                }
                else if (curve is Arc)
                {
                    return new InterestingAnglesFactoryStrategyArc();
                }
                else if (curve is Corner)
                {
                    return new InterestingAnglesFactoryStrategyCorner();
                }

                throw new System.NotSupportedException();
            }

            return CreateStrategy().CreateInterestingAngle(curve, radiusWheel, isExternalGrinding);
        }
    }
}
