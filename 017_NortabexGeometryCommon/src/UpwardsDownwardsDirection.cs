/*
 * Upward or downward direction.
 */
namespace Nortabex.Geometry.Common
{
    public enum UpwardsDownwardsDirection
    {
        Upwards,
        Downwards
    }
}
