/*
 * Pairs a list of points with a list of parameters, keeping the passed lists themselves and not
 * checking that their counts match.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Core.Data
{
    public class PointToCurveDataCollection
    {
        public PointToCurveDataCollection(List<IPoint> points, List<double> parameters)
        {
            Points = points;
            Parameters = parameters;
        }

        public List<IPoint> Points { get; }

        public List<double> Parameters { get; }
    }
}
