/*
 * Two rotation senses; CCWcPos is value 0, so it is the default.
 */
namespace Nortabex.EvdaRix.Common.Enums
{
    public enum RotationDirection
    {
        CCWcPos,
        CWcNeg
    }
}
