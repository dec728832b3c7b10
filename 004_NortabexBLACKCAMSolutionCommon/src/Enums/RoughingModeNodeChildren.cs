/*
 * Kinds of child a roughing-mode node can hold, ending with Other.
 */
namespace Nortabex.BLACKCAMSolution.Common.Enums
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
