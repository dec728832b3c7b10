/*
 * Wraps a dimension as a displayable graph that also carries a separate selectable graph and a
 * Guid. Each transform applies the same operation to the displayable, the dimension and the
 * selectable graph, then builds a new DimensionGraph from the results and leaves the original
 * untouched.
 */
using Nortabex.Dimensioning.Common;
using Nortabex.Visualization.Common;
using Nortabex.Geometry.Common;
using System;

namespace Nortabex.Geometry.Visualization.DisplayableGraphs
{
    public class DimensionGraph : ScalableCurveCollectionGraph, IDimensionGraph
    {
        public DimensionGraph(IDisplayable displayable, IDimension dimension, IDisplayableGraph dimensionSelectable) : base(displayable, dimension)
        {
            this.SelectableGraph = dimensionSelectable;
            // A TempDimensionGraph selectable passes on its Guid; any other selectable, including
            // null, gets a fresh one.
            this.Guid = (dimensionSelectable is TempDimensionGraph x) ? x.Guid : System.Guid.NewGuid();
        }
        public IDisplayableGraph SelectableGraph { get; }

        public System.Guid Guid {get;}
 
        public override IDisplayableGraph Translate(IVector vector)
        {
            IDisplayable displayable = this.Displayable.Translate(vector);
            // Curves holds the very object the constructor passed to the base as the dimension, so
            // this cast recovers it. The result's Guid is chosen again by the constructor, so it
            // carries over only if the transformed selectable is still a TempDimensionGraph.
            IDimension dimension = ((IDimension)this.Curves).Translate(vector);
            IDisplayableGraph dimensionSelectable = this.SelectableGraph.Translate(vector);

            return new DimensionGraph(displayable, dimension, dimensionSelectable);
        }

        public override IDisplayableGraph Rotate(ISimpleAxis axis, double angle)
        {
            IDisplayable displayable = this.Displayable.Rotate(axis, angle);
            IDimension dimension = ((IDimension)this.Curves).Rotate(axis, angle);
            IDisplayableGraph dimensionSelectable = this.SelectableGraph.Rotate(axis, angle);

            return new DimensionGraph(displayable, dimension, dimensionSelectable);
        }

        public override IDisplayableGraph Mirror(ISimpleAxis axis)
        {
            IDisplayable displayable = this.Displayable.Mirror(axis);
            IDimension dimension = ((IDimension)this.Curves).Mirror(axis);
            IDisplayableGraph dimensionSelectable = this.SelectableGraph.Mirror(axis);

            return new DimensionGraph(displayable, dimension, dimensionSelectable);
        }
    }
}
