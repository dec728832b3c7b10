/*
 * Builds bounding boxes for profile and tool geometry. The two MakeBoundingBox overloads convert a
 * 2D or 3D line or arc to the tool-collection curve type before boxing it. CreateBoundingBoxBundle
 * boxes a whole profile and a tool, splits the profile into primary and secondary halves and packs
 * everything into a BoundingBoxBundle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Tools.Profiling.DataClasses;
using Nortabex.Geometry2D.Classes;
using BoundingBox = Nortabex.ToolCollection.TCMath.Geometry.BoundingBox;

namespace Nortabex.ProgramGeneration
{
    public static class BoundingBoxTools
    {
        public static BoundingBox MakeBoundingBox(ICurve2D curve2D)
        {
            switch (curve2D)
            {
                case Line2D line2d:
                    return new BoundingBox(ToolCollectionCurveFactory.CreateToolCollectionLineFrom2D(line2d));
                case Arc2D arc2d:
                    return new BoundingBox(ToolCollectionCurveFactory.CreateToolCollectionArc2D(arc2d));
                // Only lines and arcs are handled; any other curve type, and null, fall through to
                // NotImplementedException.
                default:
                    throw new NotImplementedException();
            }
        }

        public static BoundingBox MakeBoundingBox(ICurve curve)
        {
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

        public static BoundingBoxBundle CreateBoundingBoxBundle(List<ICurve> profileWithCollisionAddings, List<ICurve2D> profileWithCollisionAddings2D, IProfilingTool profilingTool)
        {
            // One box per profile curve, each created with 1e-10 passed to CreateBoundingBox; the
            // list stays index-aligned with the profile, so it can be split at the same index.
            var boundingBoxesWithCollisionAddings = profileWithCollisionAddings.Select(cc => cc.CreateBoundingBox(1e-10)).ToList();

            // Tool boxes are ordered with contact geometry first, then collision geometry.
            var currentToolBoundingBoxes = profilingTool.ContactGeometry.Select(c => c.CreateBoundingBox(1e-10)).ToList();
            currentToolBoundingBoxes.AddRange(profilingTool.CollisionGeometries.Select(c => c.CreateBoundingBox(1e-10)));

            // The split point comes from the 3D list; with 7 curves it is 3, so the primary part
            // gets indices 0 to 2 and the secondary part the remaining 4.
            var splitIndexOfProfile = profileWithCollisionAddings.Count / 2;

            var primaryProfileWithCollisionAddings2D = profileWithCollisionAddings2D.GetRange(0, splitIndexOfProfile);
            var primaryProfileWithCollisionAddingsBoundingBoxes =
                boundingBoxesWithCollisionAddings.GetRange(0, splitIndexOfProfile);

            // The 2D list is cut using the 3D list's count, so it must hold at least as many
            // curves as the 3D list or GetRange throws.
            var secondaryProfileWithCollisionAddings2D = profileWithCollisionAddings2D.GetRange(splitIndexOfProfile, profileWithCollisionAddings.Count - splitIndexOfProfile);
            var secondaryProfileWithCollisionAddingsBoundingBoxes =
                boundingBoxesWithCollisionAddings.GetRange(splitIndexOfProfile, profileWithCollisionAddings.Count - splitIndexOfProfile);

            return new BoundingBoxBundle(currentToolBoundingBoxes, primaryProfileWithCollisionAddings2D,
                primaryProfileWithCollisionAddingsBoundingBoxes, secondaryProfileWithCollisionAddings2D, secondaryProfileWithCollisionAddingsBoundingBoxes);
        }
    }
}
