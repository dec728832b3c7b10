/*
 * Left and Right keep the values 0 and 1 they have in LeftRight.
 */
namespace Nortabex.EvdaRix.Common.Enums
{
    public enum LeftRightCenter
    {
        Left,
        Right,
        Center
    }
}
