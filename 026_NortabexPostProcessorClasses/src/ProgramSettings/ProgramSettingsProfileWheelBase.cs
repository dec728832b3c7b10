/*
 * Common base for the profile-wheel settings. It adds which wheel edge is used and the grinding
 * wheel width to the shared name, digit count and dressing direction.
 */
using Nortabex.Geometry.Common;

namespace Nortabex.PostProcessor.Classes.ProgramSettings
{
    public class ProgramSettingsProfileWheelBase : ProgramSettings
    {
        public ProgramSettingsProfileWheelBase(string programName, int numberOfDigits, bool isLeftWheelEdge, double grindingWheelWidth, DressingDirection dressingDirection)
            : base(programName, numberOfDigits, dressingDirection)
        {
            IsLeftWheelEdge = isLeftWheelEdge;
            GrindingWheelWidth = grindingWheelWidth;
        }

        public bool IsLeftWheelEdge { get; }

        public double GrindingWheelWidth { get; }
    }
}
