/*
 * Merges TCP tracks of one section with tracks of a later section that start at the same height,
 * editing the caller's list in place. FuseIndexedTcpTracks repeatedly looks for such a base track
 * for the track at fusionTrackIndex. It spans both lines with one new line and either drops the
 * fusion track or, when the borders differ, pulls the base section's leading tracks into the
 * fusion section. The per-border right-side points from the constructor decide whether a
 * cross-border fusion is allowed.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Geometry.Tools.Roughing.CollisionPrevention
{
    public class IndexedTcpTrackFuser
    {
        public IndexedTcpTrackFuser(List<IPoint> pointsOnrRightSideOfBorders)
        {
            PointsOnRightSideOfBorders = pointsOnrRightSideOfBorders;
        }

        /// <summary>
        /// Indexed by BorderId, so every BorderId in the tracks must be a valid index here.
        /// </summary>
        private List<IPoint> PointsOnRightSideOfBorders { get; }


        public List<IndexedTcpTrack> FuseIndexedTcpTracks(List<IndexedTcpTrack> indexedTcpTracks,
            int fusionTrackIndex)
        {
            var currentSectionId = indexedTcpTracks[fusionTrackIndex].SectionId;
            var breakLoop = false;
            // The loop continues only while a fusion happened in the last pass, the index is in
            // range and the track there still belongs to the starting section.
            while (!breakLoop && fusionTrackIndex < indexedTcpTracks.Count &&
                   indexedTcpTracks[fusionTrackIndex].SectionId == currentSectionId)
            {
                var nearestBaseTrack = GetNearestBaseTrackIndex(indexedTcpTracks, fusionTrackIndex, currentSectionId);
                // Only ReplaceLine and MoveFrontOfSectionAndReplaceLine reset this, so a pass
                // without a fusion ends the loop.
                breakLoop = true;
                if (nearestBaseTrack != null) FuseLines(nearestBaseTrack);
            }

            return indexedTcpTracks;


            void FuseLines(IndexedTcpTrack nearestBaseTrack)
            {
                var nearestBaseTrackIndex = indexedTcpTracks.IndexOf(nearestBaseTrack);

                var newLine = GetNewLine(indexedTcpTracks, fusionTrackIndex, nearestBaseTrackIndex);

                // For different borders, the fusion is applied only when the base track's start Y
                // is not more than 1e-08 below the right-side point of the fusion track's border;
                // otherwise the list is left unchanged.
                if (nearestBaseTrack.BorderId == indexedTcpTracks[fusionTrackIndex].BorderId)
                {
                    ReplaceLine(nearestBaseTrackIndex, newLine);
                }
                else if (nearestBaseTrack.Line.StartPoint.Y > PointsOnRightSideOfBorders[
                             indexedTcpTracks[fusionTrackIndex].BorderId].Y - 1e-08)
                {
                    MoveFrontOfSectionAndReplaceLine(nearestBaseTrack, nearestBaseTrackIndex, newLine);
                }
            }

            void ReplaceLine(int nearestBaseTrackIndex, ICurve2D newLine)
            {
                indexedTcpTracks[nearestBaseTrackIndex].Line = newLine;
                // Removing the fusion track shifts the next track into fusionTrackIndex, so the
                // next pass examines it without advancing the index.
                indexedTcpTracks.RemoveAt(fusionTrackIndex);
                breakLoop = false;
            }

            void MoveFrontOfSectionAndReplaceLine(IndexedTcpTrack nearestBaseTrack, int nearestBaseTrackIndex,
                ICurve2D newLine)
            {
                fusionTrackIndex =
                    MoveFrontOfSectionBeforeCurrentIndex(indexedTcpTracks, fusionTrackIndex, nearestBaseTrackIndex);
                indexedTcpTracks.Remove(nearestBaseTrack);
                // The fusion track, now after the moved tracks, takes the merged line, and the
                // index then steps past it.
                indexedTcpTracks[fusionTrackIndex++].Line = newLine;
                breakLoop = false;
            }
        }

        public bool HasFusionTrack(List<IndexedTcpTrack> indexedTcpTracks, int fusionTrackIndex, int fusionSectionId)
        {
            return GetNearestBaseTrackIndex(indexedTcpTracks, fusionTrackIndex, fusionSectionId) != null;
        }

        private IndexedTcpTrack GetNearestBaseTrackIndex(List<IndexedTcpTrack> indexedTcpTracks, int fusionTrackIndex,
            int fusionSectionId)
        {
            // Returns the first track in list order with a higher SectionId whose start Y lies
            // within 1e-08 of the fusion track's start Y, or null.
            return indexedTcpTracks
                .FirstOrDefault(x =>
                    x.SectionId > fusionSectionId && System.Math.Abs(x.Line.StartPoint.Y -
                                                              indexedTcpTracks[fusionTrackIndex].Line.StartPoint.Y) <
                    1e-08);
        }


        private ICurve2D GetNewLine(List<IndexedTcpTrack> indexedTcpTracks, int fusionTrackIndex,
            int nearestBaseTrackIndex)
        {
            // Example: fusion (0,5)-(2,5) and base (3,5)-(6,5) give (0,5)-(6,5); base
            // (-6,5)-(-3,5) has end X -3 below 0 and gives (-6,5)-(2,5).
            if (!(indexedTcpTracks[nearestBaseTrackIndex].Line.EndPoint.X <
                  indexedTcpTracks[fusionTrackIndex].Line.StartPoint.X))
            {
                return new Line2D(indexedTcpTracks[fusionTrackIndex].Line.StartPoint,
                    indexedTcpTracks[nearestBaseTrackIndex].Line.EndPoint);
            }

            return new Line2D(indexedTcpTracks[nearestBaseTrackIndex].Line.StartPoint,
                indexedTcpTracks[fusionTrackIndex].Line.EndPoint);
        }

        private int MoveFrontOfSectionBeforeCurrentIndex(List<IndexedTcpTrack> indexTcpTrack, int fusionTrackIndex,
            int nearestBaseTrackIndex)
        {
            // Finds where the base track's section begins in the list.
            var newIndexToFusionTrack = indexTcpTrack.IndexOf(
                indexTcpTrack.First(x => x.SectionId == indexTcpTrack[nearestBaseTrackIndex].SectionId));

            // Moves nothing when no track precedes the base track in its section.
            if (newIndexToFusionTrack < nearestBaseTrackIndex)
            {
                var tcpTracksToMoveToFront =
                    indexTcpTrack.GetRange(newIndexToFusionTrack, nearestBaseTrackIndex - newIndexToFusionTrack);
                // Example: [A s1, B s2, C s2 base] with fusionTrackIndex 0 moves B, relabels it to
                // A's section and border, gives [B, A, C] and returns 1.
                tcpTracksToMoveToFront.ForEach(x => { indexTcpTrack.Remove(x); });
                tcpTracksToMoveToFront.ForEach(tcpTrack =>
                {
                    tcpTrack.SectionId = indexTcpTrack[fusionTrackIndex].SectionId;
                    tcpTrack.BorderId = indexTcpTrack[fusionTrackIndex].BorderId;
                });
                indexTcpTrack.InsertRange(fusionTrackIndex, tcpTracksToMoveToFront);
                fusionTrackIndex += nearestBaseTrackIndex - newIndexToFusionTrack;
            }

            return fusionTrackIndex;
        }
    }
}
