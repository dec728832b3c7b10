/*
 * Tests whether a tool moved along NC or contour curves would cross any target curve. Both entry
 * points return false at once for a form dresser tool. Otherwise each path curve becomes a band of
 * three curves: the path shifted by the negated TCP point, plus two copies moved sideways by the
 * tool radius. All bands then go to one intersection test. NC curves are first filtered to the G0,
 * Profile and DiveIn types, while contour curves are all used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;

namespace Nortabex.ProgramGeneration.Roughing
{
    public static class CollisionDetectionTools
    {

        public static bool CheckForCollision(List<INumericalControlCurve> numericalControlCurves,
            List<ICurve> targetCurves, IProfilingTool profilingTool)
        {
            if (IsFormDresser(profilingTool))
            {
                return false;
            }

            var potentialCollision = numericalControlCurves
                .Where(x => IsTypePotentialDanger(x.NcType))
                .Select(x => GetCollisionCurves(profilingTool, x))
                .ToList();
            return CheckCollision(potentialCollision, targetCurves);
        }


        public static bool CheckForCollision(List<IContourCurve> tcpCurves,
            List<ICurve> targetCurves, IProfilingTool profilingTool)
        {
            if (IsFormDresser(profilingTool))
            {
                return false;
            }

            var potentialCollision = tcpCurves
                .Select(x => GetCollisionCurves(profilingTool, x))
                .ToList();
            return CheckCollision(potentialCollision, targetCurves);
        }

        /// <summary>
        /// Returns true as soon as any band curve intersects any target curve, using tolerances
        /// 1e-08 and 1e-12. An empty band or target list gives false.
        /// </summary>
        private static bool CheckCollision(List<List<ICurve>> potentialCollision, List<ICurve> targetCurves)
        {
            return 
                potentialCollision.FirstOrDefault(x =>
                        x.Any(y => targetCurves.Any(z => new Intersection(y, z, false, 1e-08, 1e-12).IntersectionPoints.Any()))) != null;
        }


        /// <summary>
        /// A form dresser is treated as never colliding, but only at zero angle. An angle whose
        /// magnitude exceeds 1e-10 raises NotSupportedException from both entry points.
        /// </summary>
        private static bool IsFormDresser(IProfilingTool profilingTool)
        {
            if (profilingTool is IFormDresserTool)
            {
                // Because of the translationVector and the LengthCompensation it is neccesary the modfy this for an estimation with Angle
                if (Math.Abs(profilingTool.Angle) > 1e-10)
                {
                    throw new NotSupportedException();
                }

                return true;
            }

            return false;
        }

        private static List<ICurve> GetCollisionCurves(IProfilingTool profilingTool, ICurve currentCurve)
        {
            // Takes the TCP point at parameter 0.0 and negates it. For example, a TCP point of (1,
            // 0.5, 0) moves every curve point by (-1, -0.5, 0).
            var start = new Vector(profilingTool.Tcp.ToPoint(0.0)).Multiply(-1.0);
            var curve = currentCurve.Translate(start);

            // The sideways direction comes only from the tangent at the curve start. Both side
            // copies are therefore rigid translations of the whole curve.
            var right = curve.StartDerivative.Tangent.GetNormalInXYPlaneToRight();
            var left = right.Multiply(-1.0);

            // With radius 2, the side copies sit 2 units to the right and to the left of the
            // shifted curve, a band 4 units wide.
            var radius = profilingTool.Radius;
            var rightSite = curve.Translate(right.Multiply(radius));
            var leftSite = curve.Translate(left.Multiply(radius));

            return new List<ICurve> {curve, rightSite, leftSite};
        }


        private static bool IsTypePotentialDanger(NcCurveType ncCurveType)
        {
            return ncCurveType.HasFlag(NcCurveType.G0)
                   || ncCurveType.HasFlag(NcCurveType.Profile)
                   || ncCurveType.HasFlag(NcCurveType.DiveIn)
                   || ncCurveType.HasFlag(NcCurveType.Profile)
                   || ncCurveType.HasFlag(NcCurveType.G0)
                   || ncCurveType.HasFlag(NcCurveType.G0)
                ;
        }
    }
}
