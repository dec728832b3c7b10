/*
 * Immutable base of the graph classes, holding one IDisplayable and a read-only list of curves
 * that it exposes through Count, an indexer and enumeration. The equality checks compare the held
 * curves with curves given by the caller. Each transform applies the same operation to the
 * displayable and to every curve. It then passes this graph and the new parts to
 * DisplayableGraphFactory.Create, which builds the result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Visualization.Construction;
using Nortabex.Visualization.Common;

namespace Nortabex.Geometry.Visualization
{
    [Immutable]
    public class DisplayableGraph : IDisplayableGraph
    {
        /// <summary>
        /// Wraps the single curve in a new one-element list, so Count is 1 and IsEqual(ICurve) can
        /// match it.
        /// </summary>
        public DisplayableGraph(IDisplayable displayable, ICurve curve)
            : this(displayable, new List<ICurve> { curve })
        {
        }

        public DisplayableGraph(IDisplayable displayable, IReadOnlyList<ICurve> curves)
        {
            Displayable = displayable;
            Curves = curves;
        }

        public IDisplayable Displayable { get; }

        public IReadOnlyList<ICurve> Curves { get; }
        public int Count => Curves.Count;
        public ICurve this[int index] => Curves[index];

        #region IEquatable
        public bool IsEqual(ICurve curve) => Curves.Count == 1 && Curves.First().IsEqual(curve);

        public bool IsEqual(IEnumerable<ICurve> curves)
        {
            var curveList = curves.ToList();
            // Order does not matter: the counts must agree and each given curve must equal some
            // held curve. Duplicates are not paired off, so given [a, a] matches held [a, b] even
            // when b differs from a. An empty input returns false, even against an empty graph.
            return curveList.Any() && curveList.Count == Curves.Count && curveList.All(x => Curves.Any(y => y.IsEqual(x)));
        }

        public bool IsReverseEqual(IEnumerable<ICurve> curves)
        {
            var curveList = curves.ToList();
            return curveList.Any() && curveList.Count == Curves.Count &&
                   curveList.All(x => Curves.Any(y => y.IsReverseEqual(x)));
        }
        #endregion

        /// <summary>
        /// True when any curve reports a NaN length; an empty graph gives false.
        /// </summary>
        public bool HasNaNValues() => Curves.Any(x => double.IsNaN(x.Length));

        #region IEnumerable
        public IEnumerator<ICurve> GetEnumerator() => Curves.GetEnumerator();
        #endregion

        #region ITransformable
        public virtual IDisplayableGraph Rotate(IAxis axis, double angle)
        {
            var displayable = Displayable.Rotate(axis, angle);
            var original = Curves.Rotate(axis, angle).ToList();
            // The factory receives this graph alongside the transformed parts. Subclasses that
            // carry extra state, such as DimensionGraph, override these methods instead.
            return DisplayableGraphFactory.Create(this, displayable, original);
        }

        public virtual IDisplayableGraph Translate(IVector vector)
        {
            var displayable = Displayable.Translate(vector);
            var original = Curves.Translate(vector).ToList();
            return DisplayableGraphFactory.Create(this, displayable, original);
        }

        public virtual IDisplayableGraph Mirror(IAxis axis)
        {
            var displayable = Displayable.Mirror(axis);
            var original = Curves.Mirror(axis).ToList();
            return DisplayableGraphFactory.Create(this, displayable, original);
        }
        #endregion

        #region IList
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        #endregion
    }
}
