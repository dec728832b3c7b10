/*
 * Declares a three-member enum whose members get the default values 0, 1 and 2.
 */
using System.Runtime.CompilerServices;

namespace Nortabex.ProgramGeneration {
    public enum GrindingWheelEdgeEnum {
        Left,
        Right,
        Center
    }
}
