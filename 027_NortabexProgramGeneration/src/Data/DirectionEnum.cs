/*
 * Orientation options, with Undefined for cases that fit neither.
 */
namespace Nortabex.ProgramGeneration.Data
{
    public enum DirectionEnum
    {
        Horizontal,
        Vertical,
        Undefined,
    }
}
