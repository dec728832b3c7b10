using Nortabex.Annotations;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Core.Classes
{
    /// <summary>
    /// Axis given by a location (the origin by default) and a direction.
    /// </summary>
    [Immutable]
    public class SimpleAxis : ISimpleAxis
    {
        public SimpleAxis(IVector direction) : this(new Point(), direction)
        {
        }

        public SimpleAxis(IPoint location, IVector direction)
        {
            Location = location;
            Direction = direction;
        }

        public IPoint Location { get; }

        public IVector Direction { get; }
    }
}
