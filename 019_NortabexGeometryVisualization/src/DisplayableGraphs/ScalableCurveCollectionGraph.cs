/*
 * Abstract base that stores a scalable curve collection as its curves and reads the collection's
 * Scale once, at construction, into its own read-only property. DimensionGraph builds on it.
 */
using Nortabex.Visualization.Common;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Common;
using Nortabex.Dimensioning.Common;

namespace Nortabex.Geometry.Visualization.DisplayableGraphs
{
    public abstract class ScalableCurveCollectionGraph : DisplayableGraph, IScalableCurveCollectionGraph
    {
        protected ScalableCurveCollectionGraph(IDisplayable displayable, IScalableCurveCollection curves) : base(displayable,
            curves)
        {
            this.Scale = curves.Scale;
        }

        public double Scale { get; }
    }
}
