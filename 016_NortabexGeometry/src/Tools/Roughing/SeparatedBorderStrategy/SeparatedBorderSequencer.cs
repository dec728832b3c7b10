/*
 * Orders separated borders for processing with a profiling tool. First, each border records the
 * other borders the tool would hit when placed on its curve start points. Then the first reachable
 * border is repeatedly taken, marked processed and appended to the result. When none is reachable,
 * the mutually blocking pair with the fewest unprocessed reference lines is fused and links are
 * rebuilt; if no such pair exists, all remaining reference lines are marked processed.
 * LinkedBorders and the IsProcessed flags are shared state changed along the way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.EnumerableExtensions;
using Nortabex.Geometry2D.Classes;
using Nortabex.ToolCollection.TCMath.Geometry;
using BoundingBox = Nortabex.ToolCollection.TCMath.Geometry.BoundingBox;

namespace Nortabex.Geometry.Tools.Roughing.SeparatedBorderStrategy
{
    public static class SeparatedBorderSequencer
    {
        /// <summary>
        /// Gives the horizontal shift applied before placing the tool. For a form dresser this is
        /// RadiusLeft when cutting left to right, otherwise -(RadiusRight + Width); for example,
        /// RadiusRight 1.5 and Width 3 give (-4.5, 0). Other tools use their Tcp X.
        /// </summary>
        internal static Vector2D GetGearBoardOffset(IProfilingTool localTool)
        {
            if (localTool is IFormDresserTool formDresserTool)
                return new Vector2D(formDresserTool.IsFromLeftToRight ? formDresserTool.RadiusLeft : -(formDresserTool.RadiusRight + formDresserTool.Width), 0);

            return new Vector2D(localTool.Tcp.X, 0);
        }

        /// <summary>
        /// Uses a zero offset because the caller has already translated the tool, and returns
        /// whatever the collision test left in doesIntersect.
        /// </summary>
        internal static bool CheckForCollisionWith(List<ICurve2D> translatedTool, List<ICurve2D> profile2D, List<BoundingBox> profileBoundingBox, List<BoundingBox> dresserBox, ref bool doesIntersect)
        {
            CheckForCollisionTools.CheckForCollision(translatedTool, new Vector2D(0, 0), profile2D, profileBoundingBox, dresserBox, ref doesIntersect);
            return doesIntersect;
        }

        public static List<SeparatedBorder> OrderSeparatedBorders(List<SeparatedBorder> separatedBorders, List<IContourCurve> endProfile, IProfilingTool tool)
        {
            // Links must exist before sequencing, because fusion pairs are found from
            // LinkedBorders.
            CheckToolCollision(separatedBorders, tool);
            return MakeSequence(separatedBorders, endProfile, tool);
        }

        /// <summary>
        /// Only lines and arcs are supported; any other curve type throws NotImplementedException.
        /// </summary>
        public static BoundingBox MakeBoundingBox(ICurve2D curve2D)
        {
            switch (curve2D)
            {
                case Line2D line: return new BoundingBox(line.CreateToolCollectionLineFrom2D());
                case Arc2D arc: return new BoundingBox(arc.CreateToolCollectionArc2D());
                default: throw new NotImplementedException();
            }
        }

        private static void CheckToolCollision(List<SeparatedBorder> separatedBorders, IProfilingTool tool)
        {
            separatedBorders.ForEach(x => { CheckCollision(x, tool, separatedBorders); });
        }

        /// <summary>
        /// Links are one-way: this border records another only when the tool, sitting on this
        /// border, touches the other. The reverse link comes from the other border's own call.
        /// </summary>
        private static void CheckCollision(SeparatedBorder separatedBorder, IProfilingTool tool, List<SeparatedBorder> separatedBorders)
        {
            List<ICurve> curves = separatedBorder.Curves;
            // Each curve contributes one sample, its start point.
            List<IPoint> allPointsToCheck = curves.Select(GetPointsOnCurve).Flatten().ToList();

            separatedBorders.Where(x => !ReferenceEquals(x, separatedBorder))
                .ToList().ForEach(currentBorderToCheck =>
                {
                    if (IntersectsBorder(currentBorderToCheck))
                    {
                        separatedBorder.LinkedBorders.Add(currentBorderToCheck);
                    }
                });

            bool IntersectsBorder(SeparatedBorder currentBorderToCheck)
            {
                bool doesIntersect = false;
                List<ICurve2D> profile2D = Curve2DFactory.CreateCurves2D(currentBorderToCheck.Curves);
                List<BoundingBox> profileBoundingBox = profile2D.Select(MakeBoundingBox).ToList();

                // Stops at the first sampled point where the placed tool collides, since one hit
                // is enough to link the borders.
                for (int i = 0; i < allPointsToCheck.Count && !doesIntersect; i++)
                {
                    IPoint2D currentPointToCheckMovedByGearBoardOffset = allPointsToCheck[i].ToPoint2D().Translate(GetGearBoardOffset(tool));

                    List<ICurve2D> translatedTool = tool.TranslateToolToLocation(currentPointToCheckMovedByGearBoardOffset);
                    List<BoundingBox> dresserBox = translatedTool.Select(MakeBoundingBox).ToList();

                    doesIntersect = doesIntersect || CheckForCollisionWith(translatedTool, profile2D, profileBoundingBox, dresserBox, ref doesIntersect);
                }

                return doesIntersect;
            }

            List<IPoint> GetPointsOnCurve(ICurve curve)
            {
                return new List<IPoint>() { curve.StartPoint };
            }
        }

        private static List<SeparatedBorder> MakeSequence(List<SeparatedBorder> separatedBorders, List<IContourCurve> endProfile, IProfilingTool tool)
        {
            // Works on a copy so removals and fusions leave the caller's list alone; the border
            // objects themselves are still mutated.
            List<SeparatedBorder> remainingBorders = separatedBorders.ToList();
            List<SeparatedBorder> orderedBorders = new List<SeparatedBorder>();

            void ProcessBorderElement()
            {
                SeparatedBorder nextBorderToProcess = GetNextBorder(remainingBorders);

                if (nextBorderToProcess != null)
                {
                    nextBorderToProcess.SetProcessed();
                    orderedBorders.Add(nextBorderToProcess);
                    remainingBorders.Remove(nextBorderToProcess);
                }
                else
                {
                    // When no border is reachable, borders are fused or released and links are
                    // rebuilt for the new set, because fused borders replace the two they were
                    // made from.
                    remainingBorders = CreateFusedBorders(remainingBorders, endProfile, tool);
                    SeparatedBorderSequencer.CheckToolCollision(remainingBorders, tool);
                }
            }

            // Each pass either moves one border to the result or runs a fusion round.
            while (remainingBorders.Any())
            {
                ProcessBorderElement();
            }

            return orderedBorders;
        }

        #region BorderFusionLogic

        private static List<SeparatedBorder> CreateFusedBorders(List<SeparatedBorder> remainingBorders, List<IContourCurve> endProfile, IProfilingTool tool)
        {
            // A single border cannot form a mutual pair, so it goes straight to cleaning.
            if (remainingBorders.Count > 1)
            {
                List<(SeparatedBorder, SeparatedBorder)> mutualIntersection = GetMutualIntersection(remainingBorders);

                // Picks the pair with the fewest unprocessed reference lines combined, so 2 + 1 =
                // 3 beats 4 + 0. OrderBy is stable, so ties keep list order.
                if (mutualIntersection.Any())
                {
                    (SeparatedBorder first, SeparatedBorder second) = mutualIntersection
                        .OrderBy(x =>
                            x.Item1.ReferenceLines.Count(y => !y.IsProcessed) +
                            x.Item2.ReferenceLines.Count(y => !y.IsProcessed)).First();

                    ProcessFirst(first, second, remainingBorders);
                }
                else
                {
                    CleanRemainingBorder();
                }
            }
            else
            {
                CleanRemainingBorder();
            }

            return remainingBorders;

            // Both originals are flagged processed and replaced in the list by whatever FuseBorder
            // returns.
            void ProcessFirst(SeparatedBorder firstBorder, SeparatedBorder secondBorder, List<SeparatedBorder> borders)
            {
                borders.Remove(firstBorder);
                borders.Remove(secondBorder);
                firstBorder.IsProcessed = true;
                secondBorder.IsProcessed = true;
                List<SeparatedBorder> fuse = FuseBorderTools.FuseBorder(firstBorder, secondBorder, tool);
                borders.AddRange(fuse);
            }

            // Marks every reference of every reference line processed without removing any border.
            void CleanRemainingBorder()
            {
                remainingBorders.ForEach(z =>
                {
                    z.ReferenceLines.ForEach(x =>
                    {
                        x.References.ForEach(y => { y.IsProcessed = true; });
                    });
                });
            }
        }

        /// <summary>
        /// Pairs each unprocessed border with its first unprocessed partner that links back to it,
        /// so a mutual pair can appear from both sides.
        /// </summary>
        private static List<(SeparatedBorder, SeparatedBorder)> GetMutualIntersection(List<SeparatedBorder> remainingBorders)
        {
            return remainingBorders
                .Where(x => x.IsProcessed == false && x.LinkedBorders.Any(y => y.IsProcessed == false && y.LinkedBorders.Any(z => Equals(z, x))))
                .Select(x =>
                {
                    SeparatedBorder linkedTo = x.LinkedBorders.First(y => y.IsProcessed == false && y.LinkedBorders.Any(z => z == x));
                    
                    return (x, linkedTo);
                })
                .ToList();
        }

        #endregion

        /// <summary>
        /// List order decides among reachable borders: the first one in the remaining list wins.
        /// </summary>
        private static SeparatedBorder GetNextBorder(IEnumerable<SeparatedBorder> candidates)
        {
            return candidates.FirstOrDefault(x => x.IsReachable());
        }
    }
}
