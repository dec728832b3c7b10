/*
 * Builds horizontal roughing lines at a fixed infeed step and groups them by roughing section. The
 * public entry stores the curves tagged InitialProfile and TargetProfile. MakeHorizontalLines
 * later reads them for its X extent, so they must be set before Create runs. Create splits the
 * border into separate borders and sections, lays lines from the lowest to the highest section Y,
 * and keeps the borders that contain lines. It then asks one ABorderHorizontalLineFactory per
 * border for that border's lines in each section. Any exception becomes a
 * ProgramGenerationException with CannotRough.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.Extrema;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Tools.Roughing.ABorder;
using Nortabex.ProgramGeneration.Common.Exceptions;

namespace Nortabex.Geometry.Tools.Roughing
{
    public class SectionalHorizontalRoughingLineCreator : ISectionalHorizontalRoughingLineCreator
    {
        public SectionalHorizontalRoughingLineCreator(ABorderDataFactory aBorderDataFactory)
        {
            ABorderDataFactory = aBorderDataFactory;
        }

        /// <summary>
        /// Set on every call of the public method and kept on the instance between calls.
        /// </summary>
        private List<IContourCurve> StartProfileAboveEndProfile { get; set; }
        private List<IContourCurve> EndProfileBelowStartProfile { get; set; }

        private ABorderDataFactory ABorderDataFactory { get; }

        public List<SectionalHorizontalRoughingLines> CreateSectionalHorizontalRoughingLines(List<ICurve> border, double infeedAmount,
            IProfilingTool tool)
        {
            try
            {
                StartProfileAboveEndProfile = border.OfType<ITaggedCurve>().Where(x => x.Tag == Tag.InitialProfile).ToList<IContourCurve>();
                EndProfileBelowStartProfile = border.OfType<ITaggedCurve>().Where(x => x.Tag == Tag.TargetProfile).ToList<IContourCurve>();

                return Create(border, infeedAmount, tool);
            }
            catch (Exception)
            {
                // The caught exception is not passed on; callers only see CannotRough.
                throw new ProgramGenerationException(ProgramGenerationError.CannotRough);
            }
        }

        private List<SectionalHorizontalRoughingLines> Create(List<ICurve> border1, double infeedAmount, IProfilingTool tool)
        {
            var borders = CleanBorderCreator.CreateBorders(border1, tool);
            var sections = RoughingSectionFactoryHelper.CreateRoughingSections(borders);

            var horizontalLines = MakeHorizontalLines(sections, infeedAmount);
            var dividedRoughingBorders = CreateDividedRoughingBorders(borders, horizontalLines);

            var horizontalRoughingLines = new List<SectionalHorizontalRoughingLines>();
            // One empty placeholder per section keeps index i aligned with sections[i];
            // placeholders still empty at the end are dropped by the final filter.
            sections.ForEach(x => horizontalRoughingLines.Add(new SectionalHorizontalRoughingLines()));

            foreach (var border in dividedRoughingBorders)
            {
                var roughingProfileSorter = new ABorderHorizontalLineFactory(new NeighborABorderFinder(
                    ABorderDataFactory.CreateBorderData(GetStartProfile(border), GetEndProfile(border), border.DividedRoughingBorderCurves.ToList())), GetTrackYValues(horizontalLines));
                // lines holds one list per section, indexed like sections.
                var lines = roughingProfileSorter.GetHorizontalLines(sections, border);
                for (var i = 0; i < sections.Count; i++)
                {
                    if (lines[i].Any())
                    {
                        var sectionalHorizontalRoughingLines = new SectionalHorizontalRoughingLines();
                        sectionalHorizontalRoughingLines.AddRange(Curve2DFactory.CreateCurves2D(lines[i]));
                        sectionalHorizontalRoughingLines.BorderSection = border;
                        // A later border that also has lines in section i replaces the earlier
                        // entry rather than adding to it.
                        horizontalRoughingLines[i] = sectionalHorizontalRoughingLines;
                    }
                }
            }
            return horizontalRoughingLines.Where(x => x.Any()).ToList();
        }
       
        private List<ICurve> GetStartProfile(DividedRoughingBorder border)
        {
            // Every curve of the border is cast to ITaggedCurve, so an untagged curve throws and
            // is reported as CannotRough; SortCurves orders the selected curves as an open
            // contour.
            return new SortCurves(border.RoughingBorder.Where(x => ((ITaggedCurve)x).Tag == Tag.InitialProfile).ToList(), TypeOfContour.Open).SortedCurves;
        }

        private List<ICurve> GetEndProfile(DividedRoughingBorder border)
        {
            return new SortCurves(border.RoughingBorder.Where(x => ((ITaggedCurve)x).Tag == Tag.TargetProfile).ToList(), TypeOfContour.Open).SortedCurves;
        }

        private static List<DividedRoughingBorder> CreateDividedRoughingBorders(List<List<ICurve>> borders, List<ICurve> horizontalLines)
        {
            // The index i is taken before filtering, so each border keeps its position in borders
            // even when borders without lines are dropped.
            return borders.Select((x, i) => new DividedRoughingBorder(x, horizontalLines, i)).Where(x => x.HorizontalLinesWithinBorder.Count > 0)
                .ToList();
        }
 
        private List<double> GetTrackYValues(List<ICurve> horizontalLines)
        {
            // Highest line first, the same order MakeHorizontalLines returns.
            return horizontalLines.Select(x => x.StartPoint.Y).OrderByDescending(x => x).ToList();
        }
       
        private List<ICurve> MakeHorizontalLines(List<RoughingSection> sections, double infeedAmount)
        {
            if (sections.Count > 0)
            {
                // The lines reach 100 beyond the left-most first start and right-most last end of
                // the two profiles, and their Y spans from the lowest section End to the highest
                // section Start. Both profile lists must be non-empty whenever sections exist.
                var min = Math.Min(StartProfileAboveEndProfile[0].StartPoint.X, EndProfileBelowStartProfile[0].StartPoint.X) - 100;
                var max = Math.Max(StartProfileAboveEndProfile[StartProfileAboveEndProfile.Count - 1].EndPoint.X, EndProfileBelowStartProfile[EndProfileBelowStartProfile.Count - 1].EndPoint.X) + 100;
                var extrema = new ExtremumCollection(new Point(min, sections.Min(item => item.End.Point.Y), 0), new Point(max, sections.Max(item => item.Start.Point.Y), 0));
                return MakeHorizontalLines(extrema, infeedAmount);
            }
            return new List<ICurve>();
        }

        private List<ICurve> MakeHorizontalLines(ExtremumCollection extrema, double infeedAmount)
        {
            var lines = new List<ICurve>();
            // infeedAmount must be positive for this loop to end. Example: Y from 0 to 10 with
            // infeed 3 gives lines at 0, 3, 6 and 9; 10 is not reached, and after the reverse the
            // order is 9, 6, 3, 0.
            for (var i = 0; extrema.Minimum.Y + i * infeedAmount <= extrema.Maximum.Y; i++)
                lines.Add(new Line(new Point(extrema.Minimum.X, extrema.Minimum.Y + i * infeedAmount, 0), new Point(extrema.Maximum.X, (extrema.Minimum.Y + i * infeedAmount), 0)));

            lines.Reverse();

            return lines;
        }
    }
}
