/*
 * Converts sectional roughing lines into 2D tracks tagged with a section id and a border id, pairs
 * each track with a workpiece piece at the same height, and converts tracks back into sectional 3D
 * lines grouped by border. CreateIndexedTcpTracks produces the list that
 * PairWorkpieceLinesWithIndexedTcpTracks then updates in place by setting PairedWorkpieceLine on
 * each track. CreateSectionalHorizontalRoughingLines reverses the conversion, regrouping tracks by
 * SectionId.
 */
using System;
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Tools;
using Nortabex.Geometry2D.Tools;
using System.Linq;

namespace Nortabex.Geometry.Tools.Roughing.CollisionPrevention
{
    public static class IndexedTcpTrackTools
    {
        /// <summary>
        /// Use only with previously divided sectional lines
        /// </summary>
        public static List<IndexedTcpTrack> CreateIndexedTcpTracks(List<SectionalHorizontalRoughingLines3D> sections)
        {
            List<IndexedTcpTrack> indexedLines = new List<IndexedTcpTrack>();

            // borderId counts border changes between consecutive sections, starting at 0; e.g.
            // borders A, A, B, A give ids 0, 0, 1, 2, so a border met again later gets a new id.
            int borderId = 0;
            for (int sectionId = 0; sectionId < sections.Count; sectionId++)
            {
                if (sectionId > 0 && !sections[sectionId - 1].DividedRoughingBorder.Equals(sections[sectionId].DividedRoughingBorder)) borderId++; //the border has changed
                foreach (var line in sections[sectionId])
                {
                    indexedLines.Add(new IndexedTcpTrack(sectionId, borderId, Curve2DFactory.CreateCurve2D(line)));
                }
            }
            return indexedLines;
        }

        public static void PairWorkpieceLinesWithIndexedTcpTracks(List<IndexedTcpTrack> indexTcpTracks, List<ICurve> roughingWorkpieceFrame, double vector)
        {
            // Each distinct track height gets one horizontal line spanning x from -1000 to 1000,
            // which is then cut down to the pieces inside the closed workpiece frame; heights with
            // no piece inside are dropped.
            List<double> yCoordinatesOfTrackParts = indexTcpTracks.Select(x => x.Line.StartPoint.Y).Distinct().OrderBy(x => x).ToList();

            List<ICurve2D> horizontalLines = new List<ICurve2D>();
            yCoordinatesOfTrackParts.ForEach(x => horizontalLines.Add(new Geometry2D.Classes.Line2D(new Geometry2D.Classes.Point2D(-1000, x), new Geometry2D.Classes.Point2D(1000, x))));
            var splitHorizontalLines = Curve2DTools.TrimHorizontalLinesWithinBorder(horizontalLines, Core.Classes.Curve2DFactory.CreateCurves2D(roughingWorkpieceFrame)).Where(x => x.Count > 0).ToList();

            indexTcpTracks.ForEach(indexedTcpTrack =>
            {
                // A group is matched by the Y of its first piece, within 1e-8 of the track's start
                // Y.
                List<ICurve2D> possibleLines = splitHorizontalLines.FirstOrDefault(x => Math.Abs(x[0].StartPoint.Y - indexedTcpTrack.Line.StartPoint.Y) < 10e-9);
                if (possibleLines != null)
                {
                    // The caller passes the negated tool width as vector, so for a track from x=10
                    // to x=40 and width 5 the piece containing x=45 is tried first, then the one
                    // containing x=5.
                    var pairedWorkpieceLine = GetPairedWorkpieceLine(indexedTcpTrack.Line.EndPoint.X - vector, possibleLines)
                                              ?? GetPairedWorkpieceLine(indexedTcpTrack.Line.StartPoint.X + vector, possibleLines);
                    indexedTcpTrack.PairedWorkpieceLine = pairedWorkpieceLine;

                    //remove indexed trackpart from list to decrease size for future searching algorithms
                    if (indexedTcpTrack.PairedWorkpieceLine != null)
                    {
                        // Removing the paired piece means each workpiece piece is paired with at
                        // most one track; dropping an emptied group also keeps x[0] in the lookup
                        // above from failing on an empty list.
                        possibleLines.Remove(indexedTcpTrack.PairedWorkpieceLine);
                        if (possibleLines.Count == 0) splitHorizontalLines.Remove(possibleLines);
                    }
                }
            });
            
        }

        public static List<SectionalHorizontalRoughingLines3D> CreateSectionalHorizontalRoughingLines(List<IndexedTcpTrack> indexedTcpTracks, List<IDividedRoughingBorder> dividedRoughingBorders)
        {
            var bordersFlatten = dividedRoughingBorders.Distinct().ToList();
            List<SectionalHorizontalRoughingLines3D> sectionalHorizontalRoughingLines = new List<SectionalHorizontalRoughingLines3D>();
            // Section ids must be contiguous from the smallest to the largest: First throws when
            // an id in that range has no track, and Min throws on an empty input.
            for (var sectionIndex = indexedTcpTracks.Min(x => x.SectionId); sectionIndex <= indexedTcpTracks.Max(x => x.SectionId); sectionIndex++)
            {
                // The section's border is found by using its first track's BorderId as an index
                // into the distinct border list.
                var sectionalHorizontalRoughingLines3D = new SectionalHorizontalRoughingLines3D(bordersFlatten[indexedTcpTracks.First(x => x.SectionId == sectionIndex).BorderId]);
                sectionalHorizontalRoughingLines3D.AddRange(indexedTcpTracks.Where(x => x.SectionId == sectionIndex).Select(x => CurveFactory.CreateCurve(x.Line, 0)));
                sectionalHorizontalRoughingLines.Add(sectionalHorizontalRoughingLines3D);
            }

            // Borders used by no section are appended as empty sections, so every distinct border
            // appears in the result.
            var missingBorders = bordersFlatten.Where(x => !sectionalHorizontalRoughingLines.Select(y => y.DividedRoughingBorder).Contains(x)).ToList();
            sectionalHorizontalRoughingLines.AddRange(missingBorders.Select(missingBorder => new SectionalHorizontalRoughingLines3D(missingBorder)));

            return sectionalHorizontalRoughingLines;
        }


        private static ICurve2D GetPairedWorkpieceLine(double referenceX, List<ICurve2D> possibleLines)
        {
            // Picks the first piece whose x range, widened by 1e-4 at both ends, contains
            // referenceX; the test reads StartPoint as the left end.
            return possibleLines.FirstOrDefault(x => referenceX >= x.StartPoint.X - 10e-5 && referenceX <= x.EndPoint.X + 10e-5);
        }
    }
}
