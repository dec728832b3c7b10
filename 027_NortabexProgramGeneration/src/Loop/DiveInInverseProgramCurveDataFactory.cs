/*
 * Builds dive-in paths by running the lift-off construction in reverse. The constructor copies the
 * lift-off settings with the tool side flipped and builds two lift-off factories from that copy.
 * Each public method rotates the contact point half a turn about Z, gets a lift-off path from one
 * of those factories, then reverses it and relabels its lift-up curves as dive-in curves. The two
 * public methods differ only in which factory supplies the path.
 */
using Nortabex.Annotations;
using JetBrains.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.ProgramGeneration.ProfileWheel;
using System.Linq;

namespace Nortabex.ProgramGeneration.Loop
{
    [PublicAPI]
    public class DiveInInverseProgramCurveDataFactory
    {
        public DiveInInverseProgramCurveDataFactory(LiftOffData liftOffData)
        {
            // The copy keeps every value but inverts ToolLeftOfCurve, so all factories built below
            // work on the mirrored side. The caller's LiftOffData is left as it was.
            var newLiftOffData = new LiftOffData(liftOffData.CuttingRadius, liftOffData.LiftOffValue, liftOffData.LiftOffFeed, liftOffData.ToolDirection, liftOffData.SafetyPositionY, liftOffData.MinimumXSafety, liftOffData.MaximumXSafety, !liftOffData.ToolLeftOfCurve);
            // This one instance is shared by the positive-contact factory and by the lift-off
            // factory that receives it.
            var liftOffToSafetyInverseProgramCurveDataFactory = new LiftOffToSafetyInverseProgramCurveDataFactory(newLiftOffData);

            LiftOffInverseProgramCurveDataFactory = new LiftOffInverseProgramCurveDataFactory(newLiftOffData, new LiftOffPositiveContactProgramCurveDataFactory(newLiftOffData, liftOffToSafetyInverseProgramCurveDataFactory), liftOffToSafetyInverseProgramCurveDataFactory);
            LiftOffInToolDirectionInverseProgramCurveDataFactory = new LiftOffInToolDirectionInverseProgramCurveDataFactory(newLiftOffData);
        }

        private LiftOffInverseProgramCurveDataFactory LiftOffInverseProgramCurveDataFactory { get; }

        private LiftOffInToolDirectionInverseProgramCurveDataFactory LiftOffInToolDirectionInverseProgramCurveDataFactory { get; }

        public InverseProgramCurveData GetDiveIn(IPointTangentNormal contactPoint)
        {
            // The half-turn rotation is applied before the lift-off is computed, so the path is
            // built for the opposite-facing contact.
            var rotatedContactPoint = contactPoint.RotateAroundZ(System.Math.PI);
            var diveIn = LiftOffInverseProgramCurveDataFactory.GetLiftOff(rotatedContactPoint);

            LiftOffToDiveInInverseProgramCurveData(diveIn);

            return diveIn;
        }

        public InverseProgramCurveData GetDiveInInToolDirection(IVector toolDirection, IPointTangentNormal contactPoint)
        {
            var rotatedContactPoint = contactPoint.RotateAroundZ(System.Math.PI);
            var diveIn = LiftOffInToolDirectionInverseProgramCurveDataFactory.GetLiftOff(rotatedContactPoint);

            LiftOffToDiveInInverseProgramCurveData(diveIn);

            return diveIn;
        }

        /// <summary>
        /// Mutates the given curve data in place. It first reverses the path's direction, then
        /// relabels every NC curve that carries the LiftUp flag.
        /// </summary>
        private static void LiftOffToDiveInInverseProgramCurveData(InverseProgramCurveData liftOffCurveData)
        {
            liftOffCurveData.ChangeDirection();

            foreach (var curveData in liftOffCurveData.NumericalControlCurves.Where(x => x.NcType.HasFlag(NcCurveType.LiftUp)))
            {
                // OR adds DiveIn, and XOR then clears LiftUp, which the filter guarantees is set.
                // Other flags survive, so a curve flagged only LiftUp ends up flagged only DiveIn.
                curveData.NcType = (curveData.NcType | NcCurveType.DiveIn) ^ NcCurveType.LiftUp;
            }
        }
    }
}
