/*
 * Result of rounding a corner: both curves and the rounding element, the curves that are not null,
 * and an emptiness flag.
 */
using System.Collections.Generic;

namespace Nortabex.Geometry.Common
{
    public interface IRoundedCorner
    {
        ICurve Curve1 { get; }

        ICurve RoundingElement { get; }

        ICurve Curve2 { get; }

        List<ICurve> CurvesNotNull { get; }

        bool IsEmpty { get; }
    }
}
