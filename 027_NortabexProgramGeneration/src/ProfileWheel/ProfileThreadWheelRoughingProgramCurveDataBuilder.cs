/*
 * Gives a profile-wheel curve data builder set up for thread-wheel roughing. It passes the curves,
 * technology data and spline converter to the base, together with a new ProfilingBase tool.
 */
using System.Collections.Generic;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Tools.Profiling;

namespace Nortabex.ProgramGeneration.ProfileWheel
{
    public class ProfileThreadWheelRoughingProgramCurveDataBuilder : ProfileWheelProgramCurveDataBuilder
    {
        /// <summary>
        /// The base's last two parameters get default(double?), which is null, and null, so neither
        /// carries a value from this constructor.
        /// </summary>
        public ProfileThreadWheelRoughingProgramCurveDataBuilder(List<IContourCurve> profileCurvesFromLeftToRight, ProfileWheelTechnologyData technologyData, IConverterSplines converterSplines)
            : base(profileCurvesFromLeftToRight, technologyData, new ProfilingBase(), converterSplines, default(double?), null)
        {
        }
    }
}
