/*
 * Bundles a sequence of contour curves with a location and the contact changes at its start and
 * end. Enumerating it walks the stored sequence directly.
 */
using System.Collections;
using System.Collections.Generic;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Tools.Profiling
{
    public class TrackParts : IEnumerable<IContourCurve>
    {
        public TrackParts(IPoint location, IContactChange start, IContactChange end, IEnumerable<IContourCurve> curves)
        {
            Location = location;
            Curves = curves;
            Start = start;
            End = end;
        }
        public IPoint Location { get; }
        public IContactChange Start { get; }
        public IContactChange End { get; }
        public IEnumerable<IContourCurve> Curves { get; }

        /// <summary>
        /// Returns the stored sequence's enumerator, so a deferred query passed in runs again on
        /// each enumeration.
        /// </summary>
        public IEnumerator<IContourCurve> GetEnumerator()
        {
            return Curves.GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
