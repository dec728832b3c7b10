/*
 * Read-only holders set only in their constructors: a collision point with the vector to it from
 * the Tcp, and a Quadrant paired with an angle. Neither checks its inputs.
 */
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry2D.Tools.Profiling
{
    public class CollisionElement : ICollisionElement
    {
        public CollisionElement(IPoint2D collisionPoint, IVector2D tcpToCollisionPoint)
        {
            CollisionPoint = collisionPoint;
            TcpToCollisionPoint = tcpToCollisionPoint;
        }

        public IPoint2D CollisionPoint { get; }
        public IVector2D TcpToCollisionPoint { get; }
    }

    public class QuadrantAndAngle
    {
        public QuadrantAndAngle(Quadrant quadrant, double angle)
        {
            Quadrant = quadrant;
            Angle= angle;
        }

        public double Angle { get; }
        public Quadrant Quadrant { get; }

    }
}
