/*
 * Describes a collision by its point and the vector from Tcp to it.
 */
using Nortabex.Geometry.Common;

namespace Nortabex.BLACKCAMSolution.Common
{
    public interface ICollisionElement
    {
        IPoint2D CollisionPoint { get; }
        IVector2D TcpToCollisionPoint { get; }
    }
}
