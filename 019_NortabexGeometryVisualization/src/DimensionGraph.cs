/*
 * Pairs a dimension, held as the graph's curve collection, with a separate selectable graph, and
 * keeps the two in step under transforms. Translate, Rotate and Mirror each apply the same
 * transform to the displayable, the dimension and the selectable graph. Each then builds a new
 * DimensionGraph from the three results instead of going through the base factory, so the subtype
 * and the selectable companion carry over to the result.
 */
using Nortabex.Dimensioning.Common;
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;

namespace Nortabex.Geometry.Visualization
{
    public class DimensionGraph : ScalableCurveCollectionGraph, IDimensionGraph
    {
        public DimensionGraph(IDisplayable displayable, IDimension dimension, IDisplayableGraph dimensionSelectable) : base(displayable, dimension)
        {
            SelectableGraph = dimensionSelectable;
        }

        public IDisplayableGraph SelectableGraph { get; }

        #region ITransformable
        public override IDisplayableGraph Translate(IVector vector)
        {
            var displayable = Displayable.Translate(vector);

            // Curves holds the IDimension that was given to the constructor, passed unchanged
            // through ScalableCurveCollectionGraph to the base, so this cast back to IDimension
            // succeeds.
            var dimension = (IDimension)( (IDimension)Curves).Translate(vector);
            var selectableGraph = SelectableGraph.Translate(vector);

            return new DimensionGraph(displayable, dimension, selectableGraph);
        }

        public override IDisplayableGraph Rotate(IAxis axis, double angle)
        {
            var displayable = Displayable.Rotate(axis, angle);

            var dimension = (IDimension)((IDimension)Curves).Rotate(axis, angle);
            var selectableGraph = SelectableGraph.Rotate(axis, angle);

            return new DimensionGraph(displayable, dimension, selectableGraph);
        }

        public override IDisplayableGraph Mirror(IAxis axis)
        {
            var displayable = Displayable.Mirror(axis);

            var dimension = (IDimension)((IDimension)Curves).Mirror(axis);
            var selectableGraph = SelectableGraph.Mirror(axis);

            return new DimensionGraph(displayable, dimension, selectableGraph);
        }
        #endregion
    }
}
