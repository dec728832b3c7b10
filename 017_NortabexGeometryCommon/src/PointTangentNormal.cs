/*
 * Holds a point with its tangent and normal vectors as an immutable value; the methods that flip
 * the normal return new instances instead of altering this one.
 */
using Nortabex.Annotations;

namespace Nortabex.Geometry.Common
{
    [Immutable]
    public class PointTangentNormal
    {
        public PointTangentNormal(
            IPoint point,
            IVector tangent,
            IVector normal)
        {
            Point = point;
            Tangent = tangent;
            Normal = normal;
        }
        
        public IPoint Point { get; }

        public IVector Tangent { get; }

        public IVector Normal { get; }

        public PointTangentNormal ReverseNormal()
        {
            return new PointTangentNormal(Point, Tangent, Normal.Multiply(-1));
        }

        /// <summary>
        /// Flips the normal only when the flag is true; otherwise returns this same instance
        /// unchanged.
        /// </summary>
        public PointTangentNormal ChangeToDefaultNormal(bool isToolOnLeftSideOfProfile)
        {
            if (!isToolOnLeftSideOfProfile)
            {
                return this;
            }

            return ReverseNormal();
        }
    }
}
