/*
 * Turns an axis into a line from the origin to the point given by the direction's components; the
 * axis location does not enter.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Geometry2D.Extensions
{
    public static class Axis2DExtensions
    {
        public static Line2D ToLine(this IAxis2D axis)
        {
            return new Line2D(new Point2D(0,0), new Point2D(axis.Direction.X, axis.Direction.Y));
        }
    }
}
