/*
 * Immutable plane stored as a location and a normal; the gp_Pln constructor takes both from the
 * kernel plane's axis.
 */
using gp;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Core.Classes
{
    /// <summary>
    /// Plane given by a point and its normal direction.
    /// </summary>
    [Immutable]
    public class Plane : IPlane
    {
        /// <summary>
        /// Stores both references as given; the direction is not normalized.
        /// </summary>
        public Plane(IPoint location, IVector direction)
        {
            Location = location;
            Direction = direction;
        }

        public Plane(gp_Pln plane) : this(new Point(plane.Axis().Location()), new Vector(plane.Axis().Direction()))
        {
        }

        public IPoint Location { get; }

        public IVector Direction { get; }
    }
}
