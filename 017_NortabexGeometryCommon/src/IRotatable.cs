/*
 * Rotation contract, with a covariant result and a contravariant axis.
 */
namespace Nortabex.Geometry.Common
{
    public interface IRotatable<out T, in TAxis>
    {
        T Rotate(TAxis axis, double angle);
    }
}
