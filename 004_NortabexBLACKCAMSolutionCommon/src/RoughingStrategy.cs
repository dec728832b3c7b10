/*
 * Two roughing strategies; IKeyDependentRoughingStrategy reports which one is active.
 */
namespace Nortabex.BLACKCAMSolution.Common
{
    public enum RoughingStrategy
    {
        SectionStrategy,
        SeparatedBorderStrategy
    }
}
