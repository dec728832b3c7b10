/*
 * Contract for a 2D axis, a location with a direction, that can be scaled and translated.
 */
namespace Nortabex.Geometry.Common
{
    public interface IAxis2D : IScalable<IAxis2D>, ITranslatable<IAxis2D, IVector2D>
    {
        IPoint2D Location { get; }

        IVector2D Direction { get; }

        string ToString(int digits);
    }
}
