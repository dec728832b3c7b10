/*
 * Wraps single line and arc curves, 2D or 3D, in BoundingBox objects by first turning them into
 * ToolCollection curves. It also groups the boxes of a profile and of a profiling tool into a
 * BoundingBoxBundle. The bundle pairs the profile's 2D curves with the boxes of the matching 3D
 * curves, index by index, split into a first and a second half.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Tools.Profiling.DataClasses;
using Nortabex.ToolCollection.TCMath.Geometry;

namespace Nortabex.Geometry.Tools.Profiling
{
    public static class BoundingBoxTools
    {
        public static BoundingBox MakeBoundingBox(ICurve2D curve2D)
        {
            // Only Line2D and Arc2D are handled; any other ICurve2D, including a null argument,
            // falls to default and throws NotImplementedException.
            switch (curve2D)
            {
                case Geometry2D.Classes.Line2D line:
                    return new BoundingBox(ToolCollectionCurveFactory.CreateToolCollectionLineFrom2D(line));
                case Geometry2D.Classes.Arc2D arc2D:
                    return new BoundingBox(ToolCollectionCurveFactory.CreateToolCollectionArc2D(arc2D));
                default:
                    throw new NotImplementedException();
            }
        }

        public static BoundingBox MakeBoundingBox(ICurve curve)
        {
            // Same dispatch for 3D curves: Line and Arc only, everything else throws
            // NotImplementedException.
            switch (curve)
            {
                case Line line:
                    return new BoundingBox(ToolCollectionCurveFactory.CreateToolCollectionLine(line));
                case Arc arc:
                    return new BoundingBox(ToolCollectionCurveFactory.CreateToolCollectionArc(arc));
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Creates a <see cref="BoundingBoxBundle"/> from the given profiling tool.
        /// </summary>
        /// <param name="profilingTool"> The given <see cref="IProfilingTool"/>.</param>
        /// <returns>A new created <see cref="BoundingBoxBundle"/>.</returns>
        public static BoundingBoxBundle CreateBoundingBoxBundle(List<ICurve> profileWithCollisionAddings, List<ICurve2D> profileWithCollisionAddings2D, IProfilingTool profilingTool)
        {
            List<BoundingBox> profileBoundingBoxes = profileWithCollisionAddings.Select(cc => cc.CreateBoundingBox()).ToList();

            // Corner entries are left out of the tool boxes; contact geometry comes first, then
            // collision geometry, in one list.
            List<BoundingBox> toolBoundingBoxes = profilingTool.ContactGeometry.Where(x => !(x is Corner)).Select(c => c.CreateBoundingBox()).ToList();
            toolBoundingBoxes.AddRange(profilingTool.CollisionGeometries.Where(x => !(x is Corner)).Select(c => c.CreateBoundingBox()).ToList());

            // Integer division: for 5 profile curves half is 2, so the first half gets indices 0–1
            // and the second gets 2–4; an odd count puts the extra curve in the second half.
            int half = profileWithCollisionAddings.Count / 2;

            // The 2D list is sliced with the 3D list's count, so it must hold at least as many
            // curves or GetRange throws; the 2D slices line up index by index with the box slices
            // below.
            List<ICurve2D> curved2Ds1 = profileWithCollisionAddings2D.GetRange(0, half).ToList();
            List<BoundingBox> boundingBoxes1 = profileBoundingBoxes.GetRange(0, half);

            int count = profileWithCollisionAddings.Count;
            List<ICurve2D> curved2Ds2 = profileWithCollisionAddings2D.GetRange(half, count - half).ToList();
            List<BoundingBox> boundingBoxes2 = profileBoundingBoxes.GetRange(half, count - half);

            return new BoundingBoxBundle(toolBoundingBoxes, curved2Ds1, boundingBoxes1, curved2Ds2, boundingBoxes2);
        }
    }
}
