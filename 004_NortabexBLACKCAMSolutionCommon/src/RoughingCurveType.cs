/*
 * Marks a roughing curve as the initial or the target profile.
 */
namespace Nortabex.BLACKCAMSolution.Common
{
    public enum RoughingCurveType
    {
        InitialProfile,
        TargetProfile
    }
}
