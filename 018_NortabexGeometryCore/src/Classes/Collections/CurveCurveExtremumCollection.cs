/*
 * Wraps a sequence of curve-to-curve extrema and exposes the one whose two points lie closest
 * together. The sequence reference is kept as given, so enumeration goes straight to it.
 */
using System.Collections;
using System.Collections.Generic;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.EnumerableExtensions;
using Nortabex.Geometry.Core.Classes.Extrema;
using GProp;
using GeomAdaptor;

namespace Nortabex.Geometry.Core.Classes.Collections
{
    [Immutable]
    public class CurveCurveExtremumCollection : IEnumerable<CurveCurveExtremum>
    {
        private readonly IEnumerable<CurveCurveExtremum> _extrema;

        public CurveCurveExtremumCollection(IEnumerable<CurveCurveExtremum> extrema)
        {
            this._extrema = extrema;
            // Nearest is computed once here, which enumerates the sequence now; a deferred query
            // is enumerated again by every later GetEnumerator call.
            this.Nearest = this._extrema.MinimumByOrDefault(x => x.CurvePoint.Distance(x.OtherCurvePoint));
        }
        
        public CurveCurveExtremum Nearest { get; }

        public IEnumerator<CurveCurveExtremum> GetEnumerator() => this._extrema.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();
    }
}
