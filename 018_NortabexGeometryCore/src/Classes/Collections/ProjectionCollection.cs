/*
 * Holds projections of points onto geometry and answers "which is nearest", either by each
 * projection's own Distance (fixed at construction) or by distance to a caller-supplied point
 * (recomputed per call).
 */
using System.Collections;
using System.Collections.Generic;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.EnumerableExtensions;

namespace Nortabex.Geometry.Core.Classes.Collections
{
    [Immutable]
    public class ProjectionCollection : IReadOnlyCollection<Projection>
    {
        private readonly IReadOnlyCollection<Projection> _projections;

        public ProjectionCollection(IReadOnlyCollection<Projection> projections)
        {
            this._projections = projections;
            // Chosen by the stored Distance of each projection, not by any particular query point.
            this.Nearest = this._projections.MinimumByOrDefault(x => x.Distance);
        }

        public Projection Nearest { get; }

        public int Count => this._projections.Count;

        /// <summary>
        /// Scans all projections on every call; the ?. yields null when MinimumByOrDefault returns
        /// null.
        /// </summary>
        public IPoint GetNearest(IPoint point) => this._projections.MinimumByOrDefault(x => x.Point.Distance(point))?.Point;

        public IEnumerator<Projection> GetEnumerator() => this._projections.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();
    }
}
