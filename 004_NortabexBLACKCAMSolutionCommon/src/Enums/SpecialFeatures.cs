/*
 * Optional features tested by IGlobalSettings.CheckSpecialFeatures; RadiusWheel is pinned to 0.
 */
namespace Nortabex.BLACKCAMSolution.Common.Enums
{
    public enum SpecialFeatures
    {
        RadiusWheel = 0
    }
}
