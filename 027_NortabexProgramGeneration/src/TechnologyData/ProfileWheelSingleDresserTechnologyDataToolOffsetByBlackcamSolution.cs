using Nortabex.BLACKCAMSolution.Common.Programs;
using Nortabex.Geometry.Common;

namespace Nortabex.ProgramGeneration.TechnologyData
{
    /// <summary>
    /// Contains all the relevant data for single dresser of every type with the cutter radius to be added
    /// by the BLACKCAM Solution control unit
    /// </summary>
    public class ProfileWheelSingleDresserTechnologyDataToolOffsetByBlackcamSolution : ProfileWheelTechnologyData<IProfilingTool>
    {
        /// <summary>
        /// This type adds no fields, and its constructor takes no cutting radius.
        /// </summary>
        public ProfileWheelSingleDresserTechnologyDataToolOffsetByBlackcamSolution
            (double overtravelLeft, double overtravelRight, double safetyPosition,
            double feed, bool fromLeftToRight, bool profileOriginOnLeftSide,
            double grindingWheelWidth, IProfilingTool profilingTool) : 
            base(overtravelLeft, overtravelRight, safetyPosition, feed, fromLeftToRight, 
                  profileOriginOnLeftSide, grindingWheelWidth, profilingTool)
        {
        }
    }
}
