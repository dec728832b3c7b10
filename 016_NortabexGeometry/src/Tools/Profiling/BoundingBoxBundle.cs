/*
 * Groups the lists used when fitting a profile against dressers: bounding boxes of the dressers,
 * the curves of a profile split into a first and a second part, and the bounding boxes of each
 * part. The constructor keeps the list references it is given.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.ToolCollection.TCMath.Geometry;

namespace Nortabex.Geometry.Tools.Profiling
{
    class BoundingBoxBundle
    {
        /// <summary>
        /// No check ties each curve list to its box list, so the lengths may differ; get-only
        /// properties stop the lists being replaced, but their contents can still change.
        /// </summary>
        public BoundingBoxBundle(List<BoundingBox> dresserBnd, List<ICurve2D> splitProfileFirstPart, List<BoundingBox> splitProfileFirstPartBnd, List<ICurve2D> splitProfileSecondPart, List<BoundingBox> splitProfileSecondPartBnd)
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
