using Nortabex.Annotations;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Core.Classes
{
    /// <summary>
    /// A point projected on a curve: the foot point, its distance and its curve parameter.
    /// </summary>
    [Immutable]
    public class Projection
    {
        public Projection(IPoint point, double distance, double parameter)
        {
            Point = point;
            Distance = distance;
            Parameter = parameter;
        }

        public IPoint Point { get; }

        public double Distance { get; }

        public double Parameter { get; }
    }
}
