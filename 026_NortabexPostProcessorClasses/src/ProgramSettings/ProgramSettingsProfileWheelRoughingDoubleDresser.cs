/*
 * Adds nothing to the roughing settings. Every argument goes to the roughing constructor
 * unchanged, so the type alone marks this case.
 */
using Nortabex.Geometry.Common;

namespace Nortabex.PostProcessor.Classes.ProgramSettings
{
    public class ProgramSettingsProfileWheelRoughingDoubleDresser : ProgramSettingsProfileWheelRoughing
    {
        public ProgramSettingsProfileWheelRoughingDoubleDresser(string programName, int numberOfDigits, IVector originTransformation, double wheelAngle, bool isLeftWheelEdge, double grindingWheelWidth, DressingDirection dressingDirection)
            : base(programName, numberOfDigits, originTransformation, wheelAngle, isLeftWheelEdge, grindingWheelWidth, dressingDirection)
        {
        }
    }
}
