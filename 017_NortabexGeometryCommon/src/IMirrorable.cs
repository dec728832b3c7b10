/*
 * Mirror contract. T is covariant in the result and the axis type is contravariant.
 */
namespace Nortabex.Geometry.Common
{
    public interface IMirrorable<out T, in TAxis>
    {
        T Mirror(TAxis axis);
    }
}
