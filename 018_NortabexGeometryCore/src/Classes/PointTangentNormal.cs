/*
 * Point with tangent and normal vectors; each operation returns a new instance or this one, never
 * a changed one.
 */
using Nortabex.Annotations;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Core.Classes
{
    [Immutable]
    public class PointTangentNormal : IPointTangentNormal
    {
        public PointTangentNormal(IPoint point, IVector tangent, IVector normal)
        {
            Point = point;
            Tangent = tangent;
            Normal = normal;
        }

        public IPoint Point { get; }

        public IVector Tangent { get; }

        public IVector Normal { get; }

        public IPointTangentNormal ReverseNormal()
        {
            return new PointTangentNormal(Point, Tangent, Normal.Multiply(-1));
        }

        public IPointTangentNormal ChangeToDefaultNormal(bool isLeftSideOfProfile)
        {
            // The left side of a profile gets the flipped normal; the right side gets this
            // instance as it is.
            return isLeftSideOfProfile ? this.ReverseNormal() : this;
        }

        public IPointTangentNormal RotateAroundZ(double angle)
        {
            // Both vectors turn by the same angle about +Z, so their relative orientation holds
            // and the point stays fixed.
            return new PointTangentNormal(Point, Tangent.Rotate(new Vector(0, 0, 1), angle), Normal.Rotate(new Vector(0, 0, 1), angle));
        }
    }
}
