/*
 * Two concrete variants of the profile wheel technology settings, each passing the shared values
 * straight to the base constructor. The control-unit variant also stores a cutting radius. The
 * other variant adds no data of its own and differs only by its type.
 */
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Programs;

namespace Nortabex.ProgramGeneration.TechnologyData
{
    public class ProfileWheelTechnologyDataToolOffsetByControlUnit : ProfileWheelTechnologyData
    {
        public ProfileWheelTechnologyDataToolOffsetByControlUnit(double overtravelLeft, double overtravelRight,
            double safetyPosition, double feed, bool fromLeftToRight, bool profileOriginOnLeftSide, double cuttingRadius,
            double grindingWheelWidth, IProfilingToolBase profilingTool) : base(overtravelLeft, overtravelRight, safetyPosition,
            feed, fromLeftToRight, profileOriginOnLeftSide, grindingWheelWidth, profilingTool)
        {
            // The cutting radius is the one value that this variant stores beyond the base
            // settings.
            CuttingRadius = cuttingRadius;
        }

        public double CuttingRadius { get; }
    }

    /// <summary>
    /// Only the type of this variant distinguishes it; its constructor forwards all its arguments
    /// to the base.
    /// </summary>
    public class ProfileWheelTechnologyDataToolOffsetByBLACKCAMSolution : ProfileWheelTechnologyData
    {
        public ProfileWheelTechnologyDataToolOffsetByBLACKCAMSolution(double overtravelLeft, double overtravelRight,
            double safetyPosition, double feed, bool fromLeftToRight, bool profileOriginOnLeftSide,
            double grindingWheelWidth, IProfilingToolBase profilingTool) : base(overtravelLeft, overtravelRight,
            safetyPosition, feed, fromLeftToRight, profileOriginOnLeftSide, grindingWheelWidth, profilingTool)
        {
        }
    }
}
