/*
 * Carries a generated profile program: all arguments but the additional profile data go to the
 * ProgramData base, which this class keeps read-only. Its protected constructor lets only this
 * class and derived classes create instances.
 */
using Nortabex.Geometry.Common;
using Nortabex.ProgramGeneration.Common.Data;
using Nortabex.Visualization.Common;

namespace Nortabex.ProgramGeneration.Data
{
    public class ProfileProgramData : ProgramData, IProfileProgramData
    {
        protected ProfileProgramData(TypeOfContour type, string programName, string ncCode, string ncCodeComment, IProgramCurveData programCurveData, IAdditionalProfileProgramData additionalProfileProgramData, SpatialDiagramPerspective spatialDiagramPerspective)
            : base(type, programName, ncCode, ncCodeComment, programCurveData, spatialDiagramPerspective)
        {
            AdditionalProfileProgramData = additionalProfileProgramData;
        }

        public IAdditionalProfileProgramData AdditionalProfileProgramData { get; }
    }
}
