/*
 * Checks that every contact angle of a program's NC contour stays strictly below 70 degrees. The
 * curves to check are the NC track, or for Heidenhain with tool offset the profile with its
 * B-splines converted. They are oriented with ConstantCAxisValidator.Orientate, then turned into
 * angle tuples by AngleChangeTools.GetChangeAngles using the wheel radius and the grinding side.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Common.Programs;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Tools.InterestingAnglesOutOfRound;
using Nortabex.ProgramGeneration.Common.Data;
using Nortabex.ProgramGeneration.Data;

namespace Nortabex.ProgramGeneration.OutOfRound
{
    /// <summary>
    /// Validates if the contact point is fulfilling all necessary conditions
    /// </summary>
    public class ContactPointValidator : IContactPointValidator
    {
        private IConverterSplines ConverterSplines { get; }

        public ContactPointValidator(IConverterSplines converterSplines)
        {
            ConverterSplines = converterSplines;
        }

        /// <summary>
        /// Gets the allowed angle in degree.
        /// </summary>
        private static double AllowedAngle => 70;

        /// <summary>
        /// Determines whether [is contact point valid] [the specified wrapper].
        /// </summary>
        /// <param name="programCurveData">The program curve data.</param>
        /// <param name="technology">The technology.</param>
        /// <param name="projectSettings">The project settings.</param>
        /// <returns>bool</returns>
        public bool IsContactPointValid(
            IProgramCurveData programCurveData,
            OutOfRoundProgramGenerationData technology,
            IProjectSettings projectSettings)
        {
            // 70 degrees becomes about 1.2217 radians before the comparison.
            var allowedAngle = AllowedAngle * (Math.PI / 180);

            // The first tuple element is used here, whereas ConstantCAxisValidator reads the
            // second as the C axis angle; the wheel radius is half the diameter.
            var cAngles = AngleChangeTools.GetChangeAngles(
                    ConstantCAxisValidator.Orientate(
                        GetNcCurves().ToList(),
                        technology,
                        projectSettings),
                    technology.WheelDiameter / 2,
                    technology.ExternalGrinding)
                .Select(x => x.Item1)
                .ToList();

            // The comparison is strict, so exactly 70 degrees fails; an empty angle list passes
            // because All is true on no elements.
            return cAngles.All(x => Math.Abs(x) < allowedAngle);

            IReadOnlyList<ICurve> GetNcCurves()
            {
                // Orientate returns these curves unchanged, because IsToolOffset is set on this
                // path.
                if (projectSettings.IsHeidenhain() && technology.IsToolOffset)
                {
                    new SortCurves(programCurveData.Profile, TypeOfContour.Closed);
                    return ConverterSplines.ConvertBSplines(programCurveData.Profile.ToList());
                }

                return programCurveData.NcTrack;
            }
        }
    }
}
