/*
 * An immutable pair of a location and a direction that serves as the frame for curves such as
 * arcs; the defaults are the origin and the +X unit vector. Translate and Multiply build new axes
 * that move or scale only the location and keep the direction.
 */
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry2D.Classes
{
    public class Axis2D : IAxis2D, IScalable<IAxis2D>, ITranslatable<IAxis2D, IVector2D>
    {
        public Axis2D()
            : this(new Point2D(0.0, 0.0), new Vector2D(1.0, 0.0))
        {
        }

        public Axis2D(IVector2D direction)
            : this(new Point2D(0.0, 0.0), direction)
        {
        }

        public Axis2D(IPoint2D location)
            : this(location, new Vector2D(1.0, 0.0))
        {
        }

        public Axis2D(IPoint2D location, IVector2D direction)
        {
            Location = location;
            Direction = direction;
        }

        public IPoint2D Location { get; }

        public IVector2D Direction { get; }

        public IAxis2D Translate(IVector2D translation)
        {
            return new Axis2D(Location.Translate(translation), Direction);
        }

        public IAxis2D Multiply(double scalar)
        {
            return new Axis2D(Location.Multiply(scalar), Direction);
        }

        public override string ToString()
        {
            return ToString(-1);
        }

        /// <summary>
        /// Only the location is printed, not the direction.
        /// </summary>
        public string ToString(int digits)
        {
            return "Axis: " + Location.ToString(digits);
        }
    }
}
