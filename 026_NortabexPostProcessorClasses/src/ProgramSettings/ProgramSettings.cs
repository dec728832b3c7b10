/*
 * Holds the settings shared by every program type: name, digit count and dressing direction. They
 * are fixed at construction, and the protected constructor lets only derived settings types create
 * an instance.
 */
using Nortabex.Geometry.Common;

namespace Nortabex.PostProcessor.Classes.ProgramSettings
{
    public class ProgramSettings
    {
        protected ProgramSettings(string programName, int numberOfDigits, DressingDirection dressingDirection)
        {
            ProgramName = programName;
            NumberOfDigits = numberOfDigits;
            DressingDirection = dressingDirection;
        }

        public string ProgramName { get; }

        public int NumberOfDigits { get; }

        public DressingDirection DressingDirection { get; }
    }
}
