/*
 * Roughing settings for a profile wheel. Besides the edge and width from the base, they keep an
 * origin transformation vector and a wheel angle, both stored exactly as passed.
 */
using Nortabex.Geometry.Common;

namespace Nortabex.PostProcessor.Classes.ProgramSettings
{
    public class ProgramSettingsProfileWheelRoughing : ProgramSettingsProfileWheelBase
    {
        public ProgramSettingsProfileWheelRoughing(string programName, int numberOfDigits, IVector originTransformation, double wheelAngle, bool isLeftWheelEdge, double grindingWheelWidth, DressingDirection dressingDirection)
            : base(programName, numberOfDigits, isLeftWheelEdge, grindingWheelWidth, dressingDirection)
        {
            OriginTransformation = originTransformation;
            WheelAngle = wheelAngle;
        }

        public IVector OriginTransformation { get; }

        public double WheelAngle { get; }
    }
}
