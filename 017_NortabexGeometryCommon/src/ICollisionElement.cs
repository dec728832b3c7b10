/*
 * A collision point together with the vector from the TCP to that point.
 */
namespace Nortabex.Geometry.Common
{
    public interface ICollisionElement
    {
        IPoint2D CollisionPoint { get; }

        IVector2D TcpToCollisionPoint { get; }
    }
}
