/*
 * Pairs one contour curve with a sequence of curves; enumerating the object yields only that
 * sequence, while the single curve is read through ContourCurve.
 */
using Nortabex.Geometry.Classes;
using System.Collections;
using System.Collections.Generic;

namespace Nortabex.OCCTools.Tools
{
    public class RoundedInnerCorner : IEnumerable<ContourCurve>
    {
        private readonly IEnumerable<ContourCurve> _curves;

        public RoundedInnerCorner(ContourCurve curve, IEnumerable<ContourCurve> curves)
        {
            _curves = curves;
            ContourCurve = curve;
        }

        public ContourCurve ContourCurve { get; }

        public IEnumerator<ContourCurve> GetEnumerator()
        {
            return _curves.GetEnumerator();
        }

        /// <summary>
        /// The non-generic enumerator forwards to the generic one.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
