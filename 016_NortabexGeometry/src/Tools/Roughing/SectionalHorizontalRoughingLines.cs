/*
 * A list of 2D curves paired with a settable divided border section.
 */
using System.Collections.Generic;

namespace Nortabex.Geometry.Tools.Roughing
{
    using Common;

    public class SectionalHorizontalRoughingLines : List<ICurve2D>
    {
        public IDividedRoughingBorder BorderSection { get; set; }
    }
}
