/*
 * Profile-wheel settings that add the traversal direction and the relative-program switch to the
 * wheel edge and width kept by the base. All values are read-only and stored as given.
 */
using Nortabex.Geometry.Common;

namespace Nortabex.PostProcessor.Classes.ProgramSettings
{
    public class ProgramSettingsProfileWheel : ProgramSettingsProfileWheelBase
    {
        public ProgramSettingsProfileWheel(string programName, int numberOfDigits, bool fromLeftToRight, bool relativeProgram, bool isLeftWheelEdge, double grindingWheelWidth, DressingDirection dressingDirection)
            : base(programName, numberOfDigits, isLeftWheelEdge, grindingWheelWidth, dressingDirection)
        {
            FromLeftToRight = fromLeftToRight;
            RelativeProgram = relativeProgram;
        }

        public bool FromLeftToRight { get; }

        public bool RelativeProgram { get; }
    }
}
