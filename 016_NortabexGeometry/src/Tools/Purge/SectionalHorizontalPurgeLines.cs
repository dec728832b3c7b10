/*
 * Turns the purge sections between a start profile and an end profile into horizontal line pieces,
 * one list per section. CreateSectionalHorizontalPurgeLines computes the sections and lays a
 * horizontal line every infeed step across their Y range. DividedPurgeBorder then cuts those lines
 * into pieces inside the border. For each line in its Y span, a section claims the piece nearest
 * its start point. Claimed pieces are removed from the shared pool, so each piece goes to at most
 * one section, and earlier sections pick first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.Extrema;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Enumeration;

namespace Nortabex.Geometry.Tools.Purge
{
    public class SectionalHorizontalPurgeLines
    {
        private readonly List<IContourCurve> _startProfileAboveEndProfile;
        private readonly List<IContourCurve> _endProfileBelowStartProfile;
        private readonly double _infeedAmount;
        /// <summary>
        /// Ordered top to bottom after MakeHorizontalLines; index i here matches
        /// _yValuesOfHorizontalLines[i] and _horizontalLineParts[i].
        /// </summary>
        private List<ICurve> _horizontalLines;
        /// <summary>
        /// Pieces of each line inside the border; GetLine removes pieces from it as sections claim
        /// them.
        /// </summary>
        private List<List<ICurve2D>> _horizontalLineParts = new List<List<ICurve2D>>();
        private List<double> _yValuesOfHorizontalLines;

        public SectionalHorizontalPurgeLines(
            List<IContourCurve> startProfileAboveEndProfile,
            List<IContourCurve> endProfileBelowStartProfile,
            double infeedAmount)
        {
            _infeedAmount = infeedAmount;
            _startProfileAboveEndProfile = startProfileAboveEndProfile;
            _endProfileBelowStartProfile = endProfileBelowStartProfile;
        }

        /// <summary>
        /// Stays unset when no sections were found.
        /// </summary>
        public DividedPurgeBorder DividedPurgeBorder { get; private set; }

        public List<List<ICurve2D>> CreateSectionalHorizontalPurgeLines()
        {
            var specialStartProfilePoints = ProfileAnalyzeService.CreateSpecialPurgeProfilePoints(
                _startProfileAboveEndProfile,
                TypeOfPurgeProfile.StartProfile);
            var specialEndProfilePoints = ProfileAnalyzeService.CreateSpecialPurgeProfilePoints(_endProfileBelowStartProfile, TypeOfPurgeProfile.EndProfile);

            var purgeSectionFactory = new PurgeSectionFactory(specialStartProfilePoints, specialEndProfilePoints);
            var sections = purgeSectionFactory.GetPurgeSectionList();

            // Indexing [0] and [Count - 1] needs both curve lists to be non-empty. The X range
            // spans the first and last curves, widened by 100 on each side so the lines reach past
            // both profiles.
            double borderMinimumX = Math.Min(_startProfileAboveEndProfile[0].StartPoint.X, _endProfileBelowStartProfile[0].StartPoint.X);
            borderMinimumX -= 100;

            double borderMaximumX = Math.Max(
                _startProfileAboveEndProfile[_startProfileAboveEndProfile.Count - 1].EndPoint.X,
                _endProfileBelowStartProfile[_endProfileBelowStartProfile.Count - 1].EndPoint.X);
            borderMaximumX += 100;
            var retValue = new List<List<ICurve2D>>();
            if (sections.Count > 0)
            {
                // The Y span runs from the lowest section end to the highest section start.
                var extrema = new ExtremumCollection(
                    new Point(borderMinimumX, sections.Min(item => item.End.Point.Y), 0),
                    new Point(borderMaximumX, sections.Max(item => item.Start.Point.Y), 0));
                MakeHorizontalLines(extrema);
                var dividedBorder = new PurgeBorder(_startProfileAboveEndProfile, _endProfileBelowStartProfile);

                DividedPurgeBorder = new DividedPurgeBorder(dividedBorder, _horizontalLines);
                // GetLine indexes this list by line index, so it must hold one entry per
                // horizontal line, in the same order.
                _horizontalLineParts = DividedPurgeBorder.HorizontalLinesWithinBorder;
                foreach (var section in sections)
                {
                    retValue.Add(GetHorizontalPurgeLinesForSection(section));
                }
            }
            return retValue;
        }

        public List<ICurve2D> GetHorizontalPurgeLinesForSection(PurgeSection section)
        {
            var returnValue = new List<ICurve2D>();

            Tuple<int, int> horizontalLinesFromToIndex = this.GetHorizontalLinesFromToIndex(section);

            for (int i = horizontalLinesFromToIndex.Item1; i <= horizontalLinesFromToIndex.Item2; i++)
            {
                var line = GetLine(i, section);
                if (line != null)
                {
                    returnValue.Add(line);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Lines start at the lowest Y and step up by _infeedAmount while they stay at or below the
        /// highest Y; the step must be positive for the loop to end. Example: 0 to 2.5 with step 1
        /// gives 0, 1, 2, reversed to 2, 1, 0.
        /// </summary>
        private void MakeHorizontalLines(ExtremumCollection extremum)
        {
            _yValuesOfHorizontalLines = new List<double>();
            _horizontalLines = new List<ICurve>();
            for (int i = 0; (extremum.Minimum.Y + (i * _infeedAmount)) <= extremum.Maximum.Y; i++)
            {
                _horizontalLines.Add(
                    new Line(
                        new Point(extremum.Minimum.X, extremum.Minimum.Y + (i * _infeedAmount), 0),
                        new Point(extremum.Maximum.X, extremum.Minimum.Y + (i * _infeedAmount), 0)));
                _yValuesOfHorizontalLines.Add(extremum.Minimum.Y + (i * _infeedAmount));
            }
            // Reversing puts the top line at index 0, so FindIndex below returns the first line
            // under a given Y.
            _horizontalLines.Reverse();
            _yValuesOfHorizontalLines.Reverse();
        }

        private Tuple<int, int> GetHorizontalLinesFromToIndex(PurgeSection section)
        {
            int from = _yValuesOfHorizontalLines.FindIndex(val => val < (section.Start.Point.Y - 0.0001));
            from = from > 0 ? from : 0;
            int to = _yValuesOfHorizontalLines.FindIndex(val => val < section.End.Point.Y);
            to = to >= 0 ? to - 1 : _yValuesOfHorizontalLines.Count - 1;
            return new Tuple<int, int>(from, to);
        }

        /// <summary>
        /// Picks, from the remaining pieces of one line, the one closest to the section start,
        /// measured in a way that depends on the section type.
        /// </summary>
        private ICurve2D GetLine(int index, PurgeSection section)
        {
            List<ICurve2D> possibleLines = _horizontalLineParts[index];
            IPoint2D startPoint = section.Start.Point.ToPoint2D();
            if (possibleLines.Count > 0)
            {
                var minimumDistance = 1e10;
                ICurve2D resultLine = null;
                foreach (var line in possibleLines)
                {
                    double distanceValue = 1e12;
                    switch (section.Type)
                    {
                        case PurgeSectionType.MaximumStartProfile:
                            // Sum of the distances from the start point to both ends of the piece.
                            distanceValue = startPoint.Distance(line.StartPoint) + startPoint.Distance(line.EndPoint);
                            break;
                        case PurgeSectionType.MaximumEndProfileLeft:
                            // Left sections consider only pieces that begin left of the start
                            // point, measured at the end nearer to it.
                            if (line.StartPoint.X < startPoint.X)
                            {
                                distanceValue = line.EndPoint.X < startPoint.X ? line.EndPoint.Distance(startPoint) : line.StartPoint.Distance(startPoint);
                            }
                            break;
                        case PurgeSectionType.MaximumEndProfileRight:
                            // Right sections consider only pieces that end right of the start
                            // point, mirrored.
                            if (line.EndPoint.X > startPoint.X)
                            {
                                distanceValue = line.StartPoint.X > startPoint.X ? line.StartPoint.Distance(startPoint) : line.EndPoint.Distance(startPoint);
                            }
                            break;
                    }
                    // Ineligible pieces keep 1e12, which is never below the initial 1e10, so if no
                    // piece is eligible the result is null and nothing is removed.
                    if (distanceValue < minimumDistance)
                    {
                        minimumDistance = distanceValue;
                        resultLine = line;
                    }
                }
                _horizontalLineParts[index].Remove(resultLine);
                return resultLine;
            }
            return null;
        }
    }
}
