/*
 * Profile-wheel settings with no members of their own. Every argument is forwarded unchanged, so
 * only the type itself distinguishes this case.
 */
using Nortabex.Geometry.Common;

namespace Nortabex.PostProcessor.Classes.ProgramSettings
{
    public class ProgramSettingsProfileWheelDoubleDresser : ProgramSettingsProfileWheel
    {
        public ProgramSettingsProfileWheelDoubleDresser(string programName, int numberOfDigits, bool fromLeftToRight, bool relativeProgram, bool isLeftWheelEdge, double grindingWheelWidth, DressingDirection dressingDirection)
            : base(programName, numberOfDigits, fromLeftToRight, relativeProgram, isLeftWheelEdge, grindingWheelWidth, dressingDirection)
        {
        }
    }
}
