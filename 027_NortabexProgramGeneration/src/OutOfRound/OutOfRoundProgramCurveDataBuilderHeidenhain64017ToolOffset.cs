/*
 * Heidenhain tool-offset builder variant that keeps its base behaviour except for feeds, which
 * come from spindle speed and TCP track length.
 */
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.ProgramGeneration.Common.Data;

namespace Nortabex.ProgramGeneration.OutOfRound
{
    public class OutOfRoundProgramCurveDataBuilderHeidenhain64017ToolOffset : OutOfRoundProgramCurveDataBuilderHeidenhainToolOffset
    {
        public OutOfRoundProgramCurveDataBuilderHeidenhain64017ToolOffset(OutOfRoundProgramGenerationData technologyData, IConverterSplines converterSplines, double centerHeightError)
            : base(technologyData, converterSplines, centerHeightError)
        {
        }

        /// <summary>
        /// Changes the given data in place and returns the same instance; only RotationsPerMinute
        /// of the technology data is used.
        /// </summary>
        protected override IProgramCurveData SetNcAndTrackFeeds(IProgramCurveData programCurveData)
        {
            OutOfRoundProgramGenerationFeedTools.SetNcAndTrackFeedToolOffsetByBLACKCAMSolution(programCurveData, this.TechnologyData.RotationsPerMinute);
            return programCurveData;
        }
    }
}
