/*
 * Options tested by IGlobalSettings.CheckSpecialFeatures; RadiusWheel is the only member.
 */
namespace Nortabex.EvdaRix.Common.Enums
{
    public enum SpecialFeatures
    {
        RadiusWheel
    }
}
