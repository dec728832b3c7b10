/*
 * Conversion factors between radians and degrees. For example, 1 rad times 57.2958 gives about
 * 57.3°.
 */
namespace Nortabex.Geometry.Common
{
    public static class MathConstants
    {
        public const double RadiantToDegreeFactor = 57.29577951308232;

        public const double DegreeToRadiantFactor = 0.017453292519943295;
    }
}
