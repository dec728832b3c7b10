using Nortabex.Annotations;
using Nortabex.Geometry.Common;

namespace Nortabex.Topology
{
    /// <summary>
    /// Describes a plane by its origin, normal vector and x axis.
    /// </summary>
    [Immutable]
    public class PlaneInformation
    {
        /// <summary>
        /// Constructor initializing an <see cref="PlaneInformation"/> instance.
        /// </summary>
        public PlaneInformation(IPoint origin, IVector normalVector, IVector xAxis)
        {
            Origin = origin;
            NormalVector = normalVector;
            XAxis = xAxis;
        }
        /// <summary>
        /// Holds the values exactly as passed in; the constructor does no null checks and does not
        /// normalize the vectors or check that the x axis is perpendicular to the normal.
        /// </summary>
        public IPoint Origin { get; }

        public IVector NormalVector { get; }

        public IVector XAxis { get; }
    }
}
