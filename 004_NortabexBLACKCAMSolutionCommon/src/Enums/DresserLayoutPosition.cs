/*
 * Two layout positions for a dresser, A and B; A is the default zero value.
 */
namespace Nortabex.BLACKCAMSolution.Common.Enums
{
    public enum DresserLayoutPosition
    {
        A,
        B
    }
}
