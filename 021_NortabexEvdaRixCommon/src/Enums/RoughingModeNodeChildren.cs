/*
 * Six child-node kinds, Technology through Other, numbered 0 to 5.
 */
namespace Nortabex.EvdaRix.Common.Enums
{
    public enum RoughingModeNodeChildren
    {
        Technology,
        LeftProgram,
        RightProgram,
        RoughingTechnology,
        RoughingProgram,
        Other
    }
}
