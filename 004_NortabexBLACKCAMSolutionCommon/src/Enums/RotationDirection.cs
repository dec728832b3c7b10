/*
 * Two rotation directions, CCWcPos and CWcNeg; CCWcPos is the default zero value.
 */
namespace Nortabex.BLACKCAMSolution.Common.Enums
{
    public enum RotationDirection
    {
        CCWcPos,
        CWcNeg
    }
}
