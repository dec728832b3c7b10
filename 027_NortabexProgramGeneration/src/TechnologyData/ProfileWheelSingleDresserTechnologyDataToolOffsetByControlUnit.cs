/*
 * Single-dresser profile wheel parameters with a profiling tool. All values except the cutting
 * radius are forwarded to ProfileWheelTechnologyData, and the cutting radius is stored here as a
 * read-only value.
 */
using Nortabex.BLACKCAMSolution.Common.Programs;
using Nortabex.Geometry.Common;

namespace Nortabex.ProgramGeneration.TechnologyData
{
    public class ProfileWheelSingleDresserTechnologyDataToolOffsetByControlUnit : ProfileWheelTechnologyData<IProfilingTool>
    {
        public ProfileWheelSingleDresserTechnologyDataToolOffsetByControlUnit
            (double overtravelLeft, double overtravelRight, double safetyPosition,
            double feed, bool fromLeftToRight, bool profileOriginOnLeftSide, double cuttingRadius,
            double grindingWheelWidth, IProfilingTool profilingTool) 
            : base(overtravelLeft, overtravelRight, safetyPosition, feed, fromLeftToRight, 
                  profileOriginOnLeftSide, grindingWheelWidth, profilingTool)
        {
            // cuttingRadius sits between profileOriginOnLeftSide and grindingWheelWidth in the
            // parameter list, but it is not passed to the base.
            CuttingRadius = cuttingRadius;
        }

        public double CuttingRadius { get; }
    }
}
