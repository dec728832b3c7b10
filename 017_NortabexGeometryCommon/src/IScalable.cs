/*
 * Scaling contract. The covariant T lets IScalable<ICurve> be used as IScalable<object>.
 */
namespace Nortabex.Geometry.Common
{
    public interface IScalable<out T>
    {
        T Multiply(double scalar);
    }
}
