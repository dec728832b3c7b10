/*
 * Abstract graph whose curve list is an IScalableCurveCollection. It copies that collection's
 * Scale once at construction, so the value stays fixed for the life of this graph.
 */
using Nortabex.Dimensioning.Common;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Visualization.Common;

namespace Nortabex.Geometry.Visualization
{
    public abstract class ScalableCurveCollectionGraph : DisplayableGraph, IScalableCurveCollectionGraph
    {
        protected ScalableCurveCollectionGraph(IDisplayable displayable, IScalableCurveCollection curves) : base(displayable, curves)
        {
            Scale = curves.Scale;
        }

        public double Scale { get; }
    }
}
