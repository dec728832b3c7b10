/*
 * Builds program curve data from a list of profile curves. It exposes an error value that both the
 * builder and its callers may set.
 */
namespace Nortabex.BLACKCAMSolution.Common.Programs
{
    using System.Collections.Generic;

    using Nortabex.ProgramGeneration.Common.Exceptions;

    using Nortabex.Geometry.Common;

    using Nortabex.ProgramGeneration.Common.Data;

    public interface IProgramCurveDataBuilder
    {
        List<IContourCurve> ProfileCurves { get; }



        /// <summary>
        /// Settable, so callers can read or reset the result of the last build.
        /// </summary>
        ProgramGenerationError Error { get; set; }



        IProgramCurveData BuildProgramCurveData();
    }
}
