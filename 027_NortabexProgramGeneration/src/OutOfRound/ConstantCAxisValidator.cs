using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Common.Programs;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Tools.InterestingAnglesOutOfRound;
using Nortabex.Geometry2D;
using Nortabex.ProgramGeneration.Common.Data;

namespace Nortabex.ProgramGeneration.OutOfRound
{
    /// <summary>
    /// Class to evaluate if the c axis direction is constant.
    /// </summary>
    /// <seealso cref="IConstantCAxisValidator" />
    public class ConstantCAxisValidator : IConstantCAxisValidator
    {
        /// <summary>
        /// Gets the tolerance.
        /// </summary>
        /// <value>
        /// The tolerance.
        /// </value>
        private static double Tolerance => 0.0001;

        /// <summary>
        /// Determines whether [is c axis direction constant] [the specified program curve data].
        /// </summary>
        /// <param name="programCurveData">The program curve data.</param>
        /// <param name="technology">The technology.</param>
        /// <param name="projectSettings">The project settings.</param>
        /// <returns>bool</returns>
        public bool IsCAxisDirectionConstant(
            IProgramCurveData programCurveData,
            OutOfRoundProgramGenerationData technology,
            IProjectSettings projectSettings)
        {
            // Curves are brought into one common orientation first, so a constant direction always
            // shows as non-negative angle steps.
            var ncCurves = Orientate(programCurveData.NcTrack.ToList<ICurve>(), technology, projectSettings);

            var cAxisAngles = AngleChangeTools.GetChangeAngles(
                    ncCurves.ToList(),
                    technology.WheelDiameter / 2,
                    technology.ExternalGrinding)
                .Select(x => x.Item2)
                .ToList();

            return IsDirectionConstant(cAxisAngles);
        }

        /// <summary>
        /// Orientates the specified nc curves.
        /// </summary>
        /// <param name="ncCurves">The nc curves.</param>
        /// <param name="technology">The technology.</param>
        /// <param name="projectSettings">The project settings.</param>
        /// <returns>List of ICurve</returns>
        public static List<ICurve> Orientate(
            List<ICurve> ncCurves,
            OutOfRoundProgramGenerationData technology,
            IProjectSettings projectSettings)
        {
            // With a SINUMERIK control or tool offset, the curves are used as they are.
            if (projectSettings.CurrentControlUnitType == ControlUnitType.SINUMERIK ||
                technology.IsToolOffset)
            {
                return ncCurves;
            }

            // The direction is reversed when right-handed rotation and behind-center are either
            // both true or both false.
            if ((technology.RotationDirection == Direction.ClockWise) == technology.BehindCenter)
            {
                ncCurves = ncCurves.ReverseDirection().ToList();
            }

            if (!technology.BehindCenter)
            {
                ncCurves = ncCurves.Select(x => x.Mirror(new SimpleAxis(new Point(0, 0, 0), new Vector(0, 1, 0)))).ToList();
            }

            return ncCurves;
        }

        /// <summary>
        /// Determines whether [is direction constant] [the specified c axis angles].
        /// </summary>
        /// <param name="cAxisAngles">The c axis angles.</param>
        /// <returns>bool</returns>
        public static bool IsDirectionConstant(List<double> cAxisAngles)
        {
            // The comparison wraps around, so the step from the last angle back to the first is
            // checked as well; an empty list counts as constant.
            for (var i = 0; i < cAxisAngles.Count; i++)
            {
                var current = cAxisAngles[i];
                var last = cAxisAngles[cAxisAngles.GetPreviousIndexCircular(i)];

                // Small backward steps down to -Tolerance radians are accepted as rounding noise.
                if (GetEffectiveDifferenceBetweenAngles(current, last) < -Tolerance)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Gets the effective difference between angles.
        /// </summary>
        /// <param name="current">The current.</param>
        /// <param name="last">The last.</param>
        /// <param name="changeDistance">The change distance.</param>
        /// <returns>double (value between -PI and PI for the default change distance)</returns>
        public static double GetEffectiveDifferenceBetweenAngles(
            double current,
            double last,
            double changeDistance = Math.PI)
        {
            // The current angle is lifted by 2π when it lies below the last one, so the raw
            // difference is always in [0, 2π).
            if (current < last)
            {
                current += Math.PI * 2;
            }

            var difference = current - last;

            // Differences beyond changeDistance are read as a step backwards. Example: last 0.1,
            // current 6.2 gives 6.1, which exceeds π and becomes -(2π-6.1) ≈ -0.18.
            if (difference > changeDistance)
            {
                difference = -((Math.PI * 2) - difference);
            }

            return difference;
        }
    }
}
