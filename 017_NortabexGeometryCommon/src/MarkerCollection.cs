/*
 * Wraps a sequence of 2D curves and enumerates it.
 */
using System.Collections;
using System.Collections.Generic;

namespace Nortabex.Geometry.Common
{
    public class MarkerCollection : IEnumerable<ICurve2D>
    {
        /// <summary>
        /// The sequence is stored as given, so each enumeration runs it again and shows its current
        /// contents. A null sequence fails only once it is enumerated.
        /// </summary>
        public MarkerCollection(IEnumerable<ICurve2D> curves)
        {
            Curves = curves;
        }

        private IEnumerable<ICurve2D> Curves { get; }

        public IEnumerator<ICurve2D> GetEnumerator()
        {
            return Curves.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
