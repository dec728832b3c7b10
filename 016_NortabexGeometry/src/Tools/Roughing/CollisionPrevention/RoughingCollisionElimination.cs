/*
 * Reorders and fuses horizontal roughing tracks until the sliced tool, placed at either end of a
 * track, no longer overlaps the workpiece piece paired with a track of a later section at the same
 * height or above. GetTcpTrackWithoutCollisions slices the tool into horizontal pieces, builds
 * indexed tracks paired with workpiece pieces, then scans section by section. A coarse pass
 * locates where collisions begin, and a fine pass either fuses tracks through the fuser or moves
 * the colliding section ahead of the current one. All these steps share and mutate one track list,
 * so indexes and section ids change while the scan runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Data;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Extensions.Extrema;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry2D.Classes;
using Nortabex.Geometry.Tools;
using Nortabex.EnumerableExtensions;

namespace Nortabex.Geometry.Tools.Roughing.CollisionPrevention
{
    public class RoughingCollisionElimination
    {
        public RoughingCollisionElimination(IProfilingTool profilingTool, List<ICurve> initialProfileFromLeft, List<ICurve> targetProfileFromLeft, IndexedTcpTrackFuserFactory indexedTcpTrackFuserFactory, double infeedAmount)
        {
            ProfilingTool = profilingTool;
            InitialProfile = initialProfileFromLeft;
            TargetProfile = targetProfileFromLeft;
            IndexedTcpTrackFuserFactory = indexedTcpTrackFuserFactory;
            InfeedAmount = infeedAmount;
        }

        private IProfilingTool ProfilingTool { get; }
        private List<ICurve> InitialProfile { get; }
        private List<ICurve> TargetProfile { get; }
        private double InfeedAmount { get; }
        private IndexedTcpTrackFuserFactory IndexedTcpTrackFuserFactory { get; }

        /// <summary>
        /// The slicing depth is the profile's Y extent plus two infeed amounts, or 1000 plus two
        /// infeeds when the profile is flat.
        /// </summary>
        public List<IndexedTcpTrack> GetTcpTrackWithoutCollisions(List<SectionalHorizontalRoughingLines3D> tcpTrackParts)
        {
            //slice tool
            List<ICurve2D> slicedToolUnTranslated = CollisionPreventionTools.SliceProfilingTool(ProfilingTool, InfeedAmount, DepthOfProfile() + 2 * InfeedAmount);
            var indexedTcpTracks = CreateIndexedTcpTracks(tcpTrackParts, slicedToolUnTranslated);

            // The fuser is built from the original sectional lines, while the collision loop works
            // on the indexed tracks.
            var indexedTcpTrackFuser = IndexedTcpTrackFuserFactory.CreateIndexedTcpTrackFuser(tcpTrackParts);
            return EliminateCollisions(indexedTcpTracks, slicedToolUnTranslated, indexedTcpTrackFuser);
        }

        #region private methods
        /// <summary>
        /// Checks if the current TcpTrack has a Collision with another
        /// </summary>
        private int HasCollision(List<IndexedTcpTrack> indexTcpTrack, List<ICurve2D> slicedTool, int currentCurveIndex)
        {
            // Returns -1 past the end; otherwise the index in the full list of a colliding track,
            // or -1 when none collides.
            if (currentCurveIndex >= indexTcpTrack.Count) return -1;

            //Consider from next row to avoid collision trivially detected as they are on the same border 
            List<IndexedTcpTrack> possibleCollisionLines = indexTcpTrack.Where(x => x.SectionId > indexTcpTrack[currentCurveIndex].SectionId && x.Line.StartPoint.Y > indexTcpTrack[currentCurveIndex].Line.StartPoint.Y - 1E-08).ToList();
            // Candidates are tracks of later sections at the same height or above (1e-8
            // tolerance); the tool is tested at both ends of the current track.
            int collisionOnEndPoint = GetCollisionLineIndex(indexTcpTrack[currentCurveIndex].Line.EndPoint, possibleCollisionLines, slicedTool, indexTcpTrack[currentCurveIndex].Line.StartPoint.Y);
            int collisionOnStartPoint = GetCollisionLineIndex(indexTcpTrack[currentCurveIndex].Line.StartPoint, possibleCollisionLines, slicedTool, indexTcpTrack[currentCurveIndex].Line.StartPoint.Y);

            // Math.Max keeps the later of the two candidate hits, and the result is mapped back
            // from the candidate list to an index in indexTcpTrack.
            int collisionIndex = Math.Max(collisionOnEndPoint, collisionOnStartPoint);
            return collisionIndex < 0 ? -1 : indexTcpTrack.IndexOf(possibleCollisionLines[collisionIndex]);
        }

        private List<IndexedTcpTrack> CreateIndexedTcpTracks(List<SectionalHorizontalRoughingLines3D> tcpTrackParts, List<ICurve2D> slicedTool)
        {
            // The tool width is the X of the first slice at its parameter midpoint; it is passed
            // negated as the pairing offset.
            double toolWidth = slicedTool.First().Point((slicedTool.First().Start + slicedTool.First().End) / 2).X;
            List<IndexedTcpTrack> indexedTcpTracks = IndexedTcpTrackTools.CreateIndexedTcpTracks(tcpTrackParts);
            IndexedTcpTrackTools.PairWorkpieceLinesWithIndexedTcpTracks(indexedTcpTracks, GetClosedWorkpieceRoughingFrame(), -toolWidth);
            return indexedTcpTracks;
        }

        private List<IndexedTcpTrack> EliminateCollisions(List<IndexedTcpTrack> indexTcpTrack, List<ICurve2D> slicedTool, IndexedTcpTrackFuser indexedTcpTrackFuser)
        {
            // Holds recent indexes for which a collision was handled; shared by the local
            // functions below.
            List<int> endlessLoopList = new List<int>();

            // Walks the tracks of one section; an index is rechecked after fusion or a move and
            // advanced otherwise, and the first index past the section is returned.
            int FindCollisionAndFuse(int currentIndex, int currentSectionId)
            {
                while (currentIndex < indexTcpTrack.Count && indexTcpTrack[currentIndex].SectionId == currentSectionId)
                {
                    int collisionIndex = HasCollision(indexTcpTrack, slicedTool, currentIndex);
                    currentIndex = collisionIndex >= 0 && NotEndlessLoop(currentIndex) ? HandleCollision(currentIndex, currentSectionId, collisionIndex) : currentIndex + 1;
                }

                return currentIndex;
            }

            bool NotEndlessLoop(int currentIndex)
            {
                // The list is kept only while the index repeats one seen since the last reset; the
                // tenth consecutive entry returns false, so at most nine handlings happen before
                // the loop moves past that index.
                endlessLoopList = endlessLoopList.Contains(currentIndex) ? endlessLoopList : new List<int>();
                endlessLoopList.Add(currentIndex);
                return endlessLoopList.Count < 10;
            }

            int HandleCollision(int currentIndex, int currentSectionId, int collisionIndex)
            {
                if (indexedTcpTrackFuser.HasFusionTrack(indexTcpTrack, currentIndex, currentSectionId))
                {
                    // Reassigning the captured indexTcpTrack makes the fused list visible to the
                    // outer loop, to HasCollision calls and to the final return; the same index is
                    // then checked again.
                    indexTcpTrack = indexedTcpTrackFuser.FuseIndexedTcpTracks(indexTcpTrack, currentIndex);
                    return currentIndex;
                }

                // Otherwise the colliding section is moved in front, and checking restarts at its
                // first track.
                return PutCollisionSectionInFrontOfCurrentSection(indexTcpTrack, currentSectionId, collisionIndex);
            }

            int index = 0;
            while (index < indexTcpTrack.Count)
            {
                // A coarse scan skips ahead to just before the first collision, then the fine scan
                // covers the rest of the section from there.
                index = FindCollisionStartArea(index, slicedTool, indexTcpTrack);
                var currentSectionId = indexTcpTrack[index].SectionId;
                index = FindCollisionAndFuse(index, currentSectionId);
            }

            return indexTcpTrack;
        }

        private int PutCollisionSectionInFrontOfCurrentSection(List<IndexedTcpTrack> indexedTcpTracks, int currentSectionId, int collisionIndex)
        {
            // The collision section always has a larger id than the current one, since
            // HasCollision only considers later sections. Example: current 2, collision 5, so
            // section 5 becomes 2 and old sections 2, 3, 4 become 3, 4, 5.
            var collisionSectionId = indexedTcpTracks[collisionIndex].SectionId;
            var collisionSectionElement = indexedTcpTracks.Where(x => x.SectionId == collisionSectionId).ToList();
            // indexInsert is taken before removal; it stays valid because the removed tracks lie
            // after it while the list is ordered by SectionId.
            int indexInsert = indexedTcpTracks.IndexOf(indexedTcpTracks.First(x => x.SectionId == currentSectionId));
            collisionSectionElement.ForEach(x => indexedTcpTracks.Remove(x));
            collisionSectionElement.ForEach(x => x.SectionId = currentSectionId);
            indexedTcpTracks.Where(x => x.SectionId >= currentSectionId && x.SectionId < collisionSectionId).ForEach(x => x.SectionId += 1);
            indexedTcpTracks.InsertRange(indexInsert, collisionSectionElement);

            return indexInsert;
        }

        private int FindCollisionStartArea(int currentIndex, List<ICurve2D> slicedTool, List<IndexedTcpTrack> indexTcpTrack)
        {
            // Every step-th track is sampled: infeed 0.03 gives ceil(3.33) = 4, and any infeed of
            // 0.1 or more gives 1.
            int step = (int)Math.Ceiling(0.1 / InfeedAmount);
            var currentSectionId = indexTcpTrack[currentIndex].SectionId;
            int i = currentIndex;
            for (; i < indexTcpTrack.Count && indexTcpTrack[i].SectionId == currentSectionId; i += step)
            {
                // On a hit the previous, collision-free sample is returned, or currentIndex when
                // the first sample already collides.
                if (HasCollision(indexTcpTrack, slicedTool, i) >= 0) return Math.Max(0, i > currentIndex ? i - step : currentIndex);
            }
            // Without a hit the last sample inside the section is returned; e.g. a section at 0..9
            // with step 4 samples 0, 4, 8 and returns 8, so the fine scan checks 8 and 9.
            return i - step;
        }

        private List<ICurve> GetClosedWorkpieceRoughingFrame()
        {
            // The frame runs along the reversed initial profile, across to the target profile
            // start, along the target profile and back to the first point, forming a closed loop.
            List<ICurve> closedRoughingFrame = InitialProfile.ReverseDirection().ToList();
            closedRoughingFrame.Add(new Line(closedRoughingFrame.Last().EndPoint, TargetProfile.First().StartPoint));
            closedRoughingFrame.AddRange(TargetProfile);
            closedRoughingFrame.Add(new Line(closedRoughingFrame.Last().EndPoint, closedRoughingFrame.First().StartPoint));
            return closedRoughingFrame;
        }

        private double DepthOfProfile()
        {
            var curveList = new List<ICurve>(InitialProfile);
            curveList.AddRange(TargetProfile);
            var extrema = curveList.Where(x => !(x is Corner)).ToList().GetExtrema(ExtremumSelectorStore.YSelector);
            double deltaY = extrema.Maximum.Y - extrema.Minimum.Y;
            // An extent at or below 1e-4 falls back to 1000.
            return Math.Abs(deltaY) > 10e-5 ? deltaY : 1000;
        }

        private List<ICurve2D> GetSlicedToolOnY(List<ICurve2D> translatedSlicedTool, double currentY)
        {
            // The index assumes slices one infeed apart; e.g. first slice at Y 2.0, infeed 0.5 and
            // currentY 3.5 give 3. A window of up to ten slices from five below is then filtered
            // by height (1e-8) to absorb rounding.
            int sliceIndex = (int)Math.Round((currentY - translatedSlicedTool.First().StartPoint.Y) / InfeedAmount);
            if (sliceIndex < translatedSlicedTool.Count && sliceIndex >= 0)
            {
                int rangeStart = sliceIndex > 5 ? sliceIndex - 5 : 0;
                int rangeCount = rangeStart + 10 < translatedSlicedTool.Count ? 10 : translatedSlicedTool.Count - rangeStart;
                return translatedSlicedTool.GetRange(rangeStart, rangeCount).Where(x => Math.Abs(currentY - x.StartPoint.Y) < 10e-9).ToList();
            }
            return new List<ICurve2D>();
        }

        private static List<ICurve2D> GetSlicedToolPart(List<ICurve2D> slicedTool, double min, double max)
        {
            // Keeps slices from the first one up to the height gap between the current track and
            // the highest candidate, plus 0.1.
            double firstToolY = slicedTool.First().StartPoint.Y + (max - min) + 0.1; //security gap, in case of inaccurace
            return slicedTool.Where(x => x.StartPoint.Y <= firstToolY).ToList();
        }

        private int GetCollisionLineIndex(IPoint2D toolPosition, List<IndexedTcpTrack> possibleCollisionLines, List<ICurve2D> slicedTool, double currentY)
        {
            //only important part of the slicedToolList => reduce the calculation time
            var translationVector = new Vector2D(toolPosition);
            // Slices are moved by the tool position; with no candidates the list is empty and the
            // search returns -1.
            List<ICurve2D> translatedSlicedTool = (possibleCollisionLines.Count > 0 ? GetSlicedToolPart(slicedTool,
                            currentY, possibleCollisionLines.Max(x =>
                                x.Line.StartPoint.Y)).ToList() : new List<ICurve2D>()).
                            Select(x => x.Translate(translationVector)).ToList();

            return GetPossibleCollisionElement(translatedSlicedTool, possibleCollisionLines);
        }

        private int GetPossibleCollisionElement(List<ICurve2D> translatedSlicedTool, List<IndexedTcpTrack> possibleElements)
        {
            foreach (IndexedTcpTrack possibleCollisionElement in possibleElements)
            {
                List<ICurve2D> slicedToolOnCurrentY = GetSlicedToolOnY(translatedSlicedTool, possibleCollisionElement.Line.StartPoint.Y);
                // Candidates without a paired workpiece piece are never reported; the first
                // overlapping candidate in list order wins.
                if (possibleCollisionElement.PairedWorkpieceLine != null && HasCollisionWithPairedWorkpieceLine(slicedToolOnCurrentY, possibleCollisionElement))
                {
                    return possibleElements.IndexOf(possibleCollisionElement);
                }
            }

            return -1;
        }

        internal static bool HasCollisionWithPairedWorkpieceLine(List<ICurve2D> slicedToolOnCurrentY, IndexedTcpTrack possibleCollisionElement)
        {
            foreach (var slicedCurve in slicedToolOnCurrentY)
            {
                // Overlap is strict on both sides, so a slice that only touches the piece at an
                // end point does not count.
                if (slicedCurve.EndPoint.X > possibleCollisionElement.PairedWorkpieceLine.StartPoint.X && slicedCurve.StartPoint.X < possibleCollisionElement.PairedWorkpieceLine.EndPoint.X)
                    return true;
            }

            return false;
        }
        #endregion
    }
}
