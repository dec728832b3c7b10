/*
 * A two-sided choice; LeftRightCenter repeats these values and adds Center as 2.
 */
namespace Nortabex.EvdaRix.Common.Enums
{
    public enum LeftRight
    {
        Left,
        Right
    }
}
