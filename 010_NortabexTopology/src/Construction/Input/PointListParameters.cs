/*
 * Edits, in place, the point list held by the first parameter of the wrapped collection, which
 * must be an ICollection<IPoint>. Each change then assigns a new copy of the list as that
 * parameter's value, so its display is rebuilt from the last point.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Nortabex.Topology.Construction.Input
{
    public class PointListParameters : ParameterCollection
    {
        public PointListParameters(IParameterCollection parameters) : base(parameters.ToArray())
        {
            Collection = (ICollection<IPoint>) parameters.First().Value;
        }

        public ICollection<IPoint> Collection { get; }

        public void Add(IPoint point)
        {
            Collection.Add(point);
            RaiseCollectionChanged();
        }

        public void UpdateLast(IPoint point)
        {
            // On an empty list DropLast takes Count - 1 = -1 items, which is none, so this just
            // adds the point.
            DropLast();
            Collection.Add(point);
            RaiseCollectionChanged();
        }

        public void RemoveLast()
        {
            if (Collection.Count > 0)
            {
                DropLast();
                RaiseCollectionChanged();
            }
        }

        /// <summary>
        /// Removes the last point, not the first one equal to it: ICollection has no RemoveAt, so the
        /// others are put back in their order.
        /// </summary>
        private void DropLast()
        {
            var kept = Collection.Take(Collection.Count - 1).ToList();
            Collection.Clear();
            foreach (var item in kept)
                Collection.Add(item);
        }

        private void RaiseCollectionChanged()
        {
            // After the first change, the parameter's Value is this copy, a different object from
            // Collection, which remains the list being edited.
            Parameters.First().Value = new Collection<IPoint>(Collection.ToList());
        }
    }
}
