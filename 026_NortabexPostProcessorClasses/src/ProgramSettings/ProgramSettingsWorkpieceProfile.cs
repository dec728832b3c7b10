/*
 * Settings read by the workpiece-profile generators. The traversal direction, together with the
 * dressing direction, picks the compensation side. The relative switch selects incremental moves,
 * and the B-axis switch wraps the program in axis on and off blocks.
 */
using Nortabex.Geometry.Common;

namespace Nortabex.PostProcessor.Classes.ProgramSettings
{
    public class ProgramSettingsWorkpieceProfile : ProgramSettings
    {
        public ProgramSettingsWorkpieceProfile(string programName, int numberOfDigits, bool fromLeftToRight, bool relativeProgram, 
            bool withActiveBAxis, DressingDirection dressingDirection)
            : base(programName, numberOfDigits, dressingDirection)
        {
            FromLeftToRight = fromLeftToRight;
            RelativeProgram = relativeProgram;
            WithActiveBAxis = withActiveBAxis;
        }

        public bool FromLeftToRight { get; }

        public bool RelativeProgram { get; }

        public bool WithActiveBAxis { get; }
    }
}
