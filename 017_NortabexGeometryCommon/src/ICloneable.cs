/*
 * Generic clone contract. The covariant T lets an ICloneable<ICurve> serve as an
 * ICloneable<object>.
 */
namespace Nortabex.Geometry.Common
{
    public interface ICloneable<out T>
    {
        T Clone();
    }
}
