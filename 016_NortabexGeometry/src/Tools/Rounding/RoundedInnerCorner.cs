/*
 * Holds two curves and the rounding element between them, plus a list of the non-null ones in that
 * order. IsEmpty is true only when all three are null.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Tools.Rounding
{
    public class RoundedInnerCorner
    {
        /// <summary>
        /// The parameterless form builds a corner with no curves, so IsEmpty is true.
        /// </summary>
        public RoundedInnerCorner()
            : this(null, null, null) { }

        public RoundedInnerCorner(IContourCurve curve1, IContourCurve roundingElement, IContourCurve curve2)
        {
            Curve1 = curve1;
            RoundingElement = roundingElement;
            Curve2 = curve2;
            
            // Built once here from the three get-only properties.
            CurvesNotNull = new List<IContourCurve>{Curve1, RoundingElement, Curve2}.Where(c => c != null).ToList();
        }

        public IContourCurve Curve1 { get; }
        public IContourCurve RoundingElement { get; }
        public IContourCurve Curve2 { get; }

        public List<IContourCurve> CurvesNotNull { get; }

        public bool IsEmpty => CurvesNotNull.Count == 0;
    }
}
