/*
 * Holds a displayable together with a read-only list of curves and serves as the base for the
 * specialised graph types. Equality checks compare curves within a fixed 1e-10 tolerance. Each
 * transform maps the displayable and the curves, then hands the original graph and the new parts
 * to DisplayableGraphFactory.Create, which builds the returned graph.
 */
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Visualization.Construction;
using Nortabex.Visualization.Common;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Nortabex.Geometry.Visualization.DisplayableGraphs
{
    [Immutable]
    public class DisplayableGraph : IDisplayableGraph
    {
        /// <summary>
        /// Wraps the single curve in a new one-element list.
        /// </summary>
        public DisplayableGraph(IDisplayable displayable, ICurve curve) : this(displayable, new List<ICurve>() { curve }) { }

        public DisplayableGraph(IDisplayable displayable, IReadOnlyList<ICurve> curves)
        {
            this.Displayable = displayable;
            this.Curves = curves;
        }

        public IDisplayable Displayable { get; }

        public IReadOnlyList<ICurve> Curves { get; }

        public int Count => this.Curves.Count;

        public ICurve this[int index] => this.Curves[index];

        public bool IsEqual(ICurve curve)
        {
            // True only when the graph holds exactly one curve and that curve matches the given
            // one; empty or multi-curve graphs always return false.
            return !(this.Curves.Count != 1) && this.Curves.First<ICurve>().IsEqual(curve, 1e-10);
        }

        public bool IsEqual(IEnumerable<ICurve> curves)
        {
            List<ICurve> list = curves.ToList<ICurve>();
            // Matching is not one-to-one: each given curve only needs some equal curve of its own.
            // Given [a, a] against own [a, b] passes, while an empty input always fails.
            return list.Any<ICurve>() && list.Count == this.Curves.Count && list.All<ICurve>((x => this.Curves.Any<ICurve>((y => y.IsEqual(x, 1e-10))))
                );
        }

        public bool IsReverseEqual(IEnumerable<ICurve> curves)
        {
            List<ICurve> list = curves.ToList<ICurve>();
            return list.Any<ICurve>() && list.Count == this.Curves.Count && list.All<ICurve>((x => this.Curves.Any<ICurve>((y => y.IsReverseEqual(x, 1e-10))))
                );
        }

        public bool HasNaNValues()
        {
            // Besides NaN lengths, flags any curve whose text form contains "nan" in any letter
            // case.
            return this.Curves.Any<ICurve>((x => double.IsNaN(x.Length))) || this.Curves.Any<ICurve>((x => x.ToString().ToLower().Contains("nan")));
        }

        public IEnumerator<ICurve> GetEnumerator()
        {
            return this.Curves.GetEnumerator();
        }

        public virtual IDisplayableGraph Rotate(ISimpleAxis axis, double angle)
        {
            IDisplayable newDisplayable = this.Displayable.Rotate(axis, angle);
            // ToList materializes the transformed curves once, before they reach the factory.
            List<ICurve> newCurves = this.Curves.Rotate(axis, angle).ToList<ICurve>();
            return DisplayableGraphFactory.Create(this, newDisplayable, newCurves);
        }

        public virtual IDisplayableGraph Translate(IVector vector)
        {
            IDisplayable newDisplayable = this.Displayable.Translate(vector);
            List<ICurve> newCurves = this.Curves.Translate(vector).ToList<ICurve>();
            return DisplayableGraphFactory.Create(this, newDisplayable, newCurves);
        }

        public virtual IDisplayableGraph Mirror(ISimpleAxis axis)
        {
            IDisplayable newDisplayable = this.Displayable.Mirror(axis);
            List<ICurve> newCurves = this.Curves.Mirror(axis).ToList<ICurve>();
            return DisplayableGraphFactory.Create(this, newDisplayable, newCurves);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }
}
