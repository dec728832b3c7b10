/*
 * Groups the bounding boxes for the dresser with a profile split into two parts, each part held as
 * a curve list and a bounding box list. The constructor stores all five lists by reference, so a
 * later change to a caller's list shows through the get-only properties.
 */
using Nortabex.Geometry.Common;
using Nortabex.ToolCollection.TCMath.Geometry;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Nortabex.Geometry.Tools.Profiling.DataClasses
{
    public class BoundingBoxBundle
    {
        public BoundingBoxBundle(List<BoundingBox> dresserBnd, List<ICurve2D> splitProfileFirstPart,
            List<BoundingBox> splitProfileFirstPartBnd, List<ICurve2D> splitProfileSecondPart,
            List<BoundingBox> splitProfileSecondPartBnd)
        {
            DresserBnd = dresserBnd;
            SplitProfileFirstPart = splitProfileFirstPart;
            SplitProfileFirstPartBnd = splitProfileFirstPartBnd;
            SplitProfileSecondPart = splitProfileSecondPart;
            SplitProfileSecondPartBnd = splitProfileSecondPartBnd;
        }

        public List<BoundingBox> DresserBnd { get; }

        public List<ICurve2D> SplitProfileFirstPart { get; }

        public List<BoundingBox> SplitProfileFirstPartBnd { get; }

        public List<ICurve2D> SplitProfileSecondPart { get; }

        public List<BoundingBox> SplitProfileSecondPartBnd { get; }
    }
}
