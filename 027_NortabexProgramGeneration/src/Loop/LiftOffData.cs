/*
 * Immutable bundle of lift-off settings, all set once in the constructor. It also holds two
 * derived values: a normalized reversed tool direction, and a Y safety position moved inward by
 * the cutting radius.
 */
using Nortabex.Annotations;
using JetBrains.Annotations;
using Nortabex.Geometry.Common;

namespace Nortabex.ProgramGeneration.Loop
{
    [PublicAPI]
    public class LiftOffData
    {
        public LiftOffData(double cuttingRadius, double liftLiftOffValue, double liftOffFeed, IVector toolDirection, double safetyPositionY, double minimumXSafety, double maximumXSafety, bool toolLeftOfCurve)
        {
            CuttingRadius = cuttingRadius;
            LiftOffValue = liftLiftOffValue;
            LiftOffFeed = liftOffFeed;
            ToolDirection = toolDirection;
            // Derived once at construction: the tool direction is negated and then normalized. For
            // example, (0, 2, 0) becomes (0, -1, 0).
            NormalizedInvertedToolDirection = toolDirection.Multiply(-1).Normalize();
            SafetyPositionY = safetyPositionY;
            MinimumXSafety = minimumXSafety;
            MaximumXSafety = maximumXSafety;
            ToolLeftOfCurve = toolLeftOfCurve;
        }

        public double CuttingRadius { get; }

        public double LiftOffValue { get; }

        public double LiftOffFeed { get; }

        public IVector NormalizedInvertedToolDirection { get; }

        public IVector ToolDirection { get; }

        public double MaximumXSafety { get; }

        public double MinimumXSafety { get; }

        public double SafetyPositionY { get; }

        public bool ToolLeftOfCurve { get; }

        /// <summary>
        /// Recomputed on every read. For example, SafetyPositionY 50 and CuttingRadius 10 give 40.
        /// </summary>
        public double TcpSafetyPositionY => SafetyPositionY - CuttingRadius;
    }
}
