/*
 * Two technology kinds, loop or equidistant; Loop is the default zero value.
 */
namespace Nortabex.BLACKCAMSolution.Common.Enums
{
    public enum TechnologyType
    {
        Loop,
        Equidistant
    }
}
