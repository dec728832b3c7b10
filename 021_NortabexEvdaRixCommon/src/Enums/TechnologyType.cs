/*
 * Two technology types, Loop and Equidistant, numbered 0 and 1.
 */
namespace Nortabex.EvdaRix.Common.Enums
{
    public enum TechnologyType
    {
        Loop,
        Equidistant
    }
}
