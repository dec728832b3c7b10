/*
 * Splits each contour entry tagged PrimaryAndSecondary into consecutive pieces along its curve.
 * Each piece gets a single tag, worked out from where the earliest primary and secondary
 * unprocessed parts start and end, and PrimaryOrSecondary pieces are then settled from their
 * neighbours. The public loop finds a double-tagged entry in the Primary list, orders its two
 * parts by start parameter and hands them to the private overload. That overload fills
 * ReplacementData, splices it into both tag lists in place of the entry, and retags both lists.
 * CurrentDoubleTagged and ReplacementData are instance state shared across these steps, so calls
 * on one instance must not overlap.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.EnumerableExtensions;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Interfaces;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry.Tools.Profiling.DataClasses;
using Nortabex.Geometry.Tools.Profiling.Interfaces;

namespace Nortabex.Geometry.Tools.Profiling
{
    public class DoubleDresserProfileDoubleTaggedPartsReplacer : IDoubleDresserProfileDoubleTaggedPartsReplacer
    {
        #region Properties

        /// <summary>
        /// The entry being split; the public loop sets it, and the private overload and its local
        /// functions read it to cut unprocessed parts and to find the splice position.
        /// </summary>
        private DoubleDresserProfilingData CurrentDoubleTagged { get; set; }

        /// <summary>
        /// Pieces built for the current entry, kept in curve order; reset at each public call and
        /// cleared after each splice.
        /// </summary>
        private IList<DoubleDresserProfilingData> ReplacementData { get; set; }

        #endregion

        #region Public Methods And Operators

        /// <summary>
        /// Repeats until the Primary list holds no PrimaryAndSecondary entry. Each pass removes the
        /// current entry, but pieces tagged PrimaryAndSecondary may be spliced back into the list
        /// and are picked up by a later pass.
        /// </summary>
        public void ReplacePrimaryAndSecondaryProfilingTags(ProfilingDatas profilingDatas)
        {
            this.ReplacementData = new List<DoubleDresserProfilingData>();

            this.CurrentDoubleTagged = profilingDatas[ProfilingTag.Primary].FirstOrDefault(
                x =>
                    x.ProfilingTag == ProfilingTag.PrimaryAndSecondary);

            while (this.CurrentDoubleTagged != null)
            {
                var currentCurve = this.CurrentDoubleTagged.ContourCurve;

                // Picks the unprocessed part whose start projects to the smallest curve parameter,
                // so these are the first primary part and the first secondary part along the
                // curve.
                var minPrimaryUnprocessed =
                    this.CurrentDoubleTagged.PrimaryUnprocessed.MinimumBy(
                        x => x.StartPoint.ProjectOn(currentCurve).Nearest.Parameter);

                var minSecondaryUnprocessed =
                    this.CurrentDoubleTagged.SecondaryUnprocessed.MinimumBy(
                        x => x.StartPoint.ProjectOn(currentCurve).Nearest.Parameter);

                // Parameter ranges of those two parts on the current curve, found by projecting
                // their end points onto it.
                var pStart = minPrimaryUnprocessed.StartPoint.ProjectOn(currentCurve).Nearest.Parameter;
                var pEnd = minPrimaryUnprocessed.EndPoint.ProjectOn(currentCurve).Nearest.Parameter;

                var sStart = minSecondaryUnprocessed.StartPoint.ProjectOn(currentCurve).Nearest.Parameter;
                var sEnd = minSecondaryUnprocessed.EndPoint.ProjectOn(currentCurve).Nearest.Parameter;

                // Whichever part starts earlier becomes the "primary" of DoubleTaggedPartData,
                // whatever its actual tag, and within 1E-08 a tie goes to the primary part; e.g. a
                // primary part from 4 and a secondary part from 2 take the else branch, with
                // Secondary first.
                if (pStart < sStart + 1E-08)
                {
                    this.ReplacePrimaryAndSecondaryProfilingTags(
                        new DoubleTaggedPartData(
                            ProfilingTag.Primary,
                            ProfilingTag.Secondary,
                            pStart,
                            pEnd,
                            sStart,
                            sEnd,
                            currentCurve,
                            minPrimaryUnprocessed,
                            minSecondaryUnprocessed,
                            this.CurrentDoubleTagged,
                            profilingDatas));
                }
                else
                {
                    this.ReplacePrimaryAndSecondaryProfilingTags(
                        new DoubleTaggedPartData(
                            ProfilingTag.Secondary,
                            ProfilingTag.Primary,
                            sStart,
                            sEnd,
                            pStart,
                            pEnd,
                            currentCurve,
                            minSecondaryUnprocessed,
                            minPrimaryUnprocessed,
                            this.CurrentDoubleTagged,
                            profilingDatas));
                }

                // Searches again from the start of the list, because the splice has changed it.
                this.CurrentDoubleTagged = profilingDatas[ProfilingTag.Primary].FirstOrDefault(
                    x => x.ProfilingTag == ProfilingTag.PrimaryAndSecondary);
            }
        }

        /// <summary>
        /// Only entries tagged PrimaryOrSecondary change. Each one is replaced by a copy with the
        /// same curve and unprocessed parts but a neighbour's tag.
        /// </summary>
        public void ReplacePrimaryOrSecondaryProfilingTags(
            List<DoubleDresserProfilingData> data)
        {
            var i = 0;

            // Takes the previous entry's tag when that tag equals tag exactly and the entry is
            // last or the next entry IsSameTag(tag); e.g. [Primary, PrimaryOrSecondary] turns the
            // second entry into Primary.
            void ChangeTagIfNeededBasedOnPrevious(ProfilingTag tag)
            {
                if (i > 0 && data[i - 1].ProfilingTag == tag)
                {
                    if (i == data.Count - 1
                        || (i < data.Count - 1 && data[i + 1].ProfilingTag.IsSameTag(tag)))
                    {
                        data[i] = new DoubleDresserProfilingData(
                            data[i].ContourCurve,
                            data[i].PrimaryUnprocessed,
                            data[i].SecondaryUnprocessed,
                            tag);
                    }
                }
            }

            // Mirror of the check above: takes the next entry's tag when the entry is first or the
            // previous entry IsSameTag(tag).
            void ChangeTagIfNeededBasedOnNext(ProfilingTag tag)
            {
                if (i < data.Count - 1 && data[i + 1].ProfilingTag == tag)
                {
                    if (i == 0 || (i > 0 && data[i - 1].ProfilingTag.IsSameTag(tag)))
                    {
                        data[i] = new DoubleDresserProfilingData(
                            data[i].ContourCurve,
                            data[i].PrimaryUnprocessed,
                            data[i].SecondaryUnprocessed,
                            tag);
                    }
                }
            }

            // Entries are replaced in place before i advances, so a retagged entry already counts
            // as the previous neighbour of the next one.
            while (i < data.Count)
            {
                if (data[i].ProfilingTag == ProfilingTag.PrimaryOrSecondary)
                {
                    // All four checks run in this order and each assignment overwrites data[i], so
                    // a later check that matches wins.
                    ChangeTagIfNeededBasedOnPrevious(ProfilingTag.Primary);
                    ChangeTagIfNeededBasedOnNext(ProfilingTag.Primary);
                    ChangeTagIfNeededBasedOnPrevious(ProfilingTag.Secondary);
                    ChangeTagIfNeededBasedOnNext(ProfilingTag.Secondary);
                }

                i++;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Here Primary means the earlier-starting part. Builds pieces in curve order (an optional
        /// lead-in, the pieces for the two parts, and a tail), then splices them in and retags both
        /// lists.
        /// </summary>
        private void ReplacePrimaryAndSecondaryProfilingTags(
            DoubleTaggedPartData doubleTaggedPartData)
        {
            // Re-cuts each piece's unprocessed lists to its own curve, which trims the full copies
            // taken by the middle cases. It then puts the pieces where the current entry sat in
            // both lists.
            void ReplaceData()
            {
                for (var i = 0; i < this.ReplacementData.Count; i++)
                {
                    var d = this.ReplacementData[i];

                    this.ReplacementData[i] = new DoubleDresserProfilingData(
                        d.ContourCurve,
                        d.PrimaryUnprocessed.ShortUnprocessedPartsIntoCurve(d.ContourCurve),
                        d.SecondaryUnprocessed.ShortUnprocessedPartsIntoCurve(d.ContourCurve),
                        d.ProfilingTag);
                }

                // The indexes must be read before Remove. The entry must be in both lists, because
                // an index of -1 would make InsertRange throw.
                var primaryIndex =
                    doubleTaggedPartData.PrimaryProfilingData.IndexOf(this.CurrentDoubleTagged);

                var secondaryIndex =
                    doubleTaggedPartData.SecondaryProfilingData.IndexOf(this.CurrentDoubleTagged);

                doubleTaggedPartData.PrimaryProfilingData.Remove(this.CurrentDoubleTagged);
                doubleTaggedPartData.SecondaryProfilingData.Remove(this.CurrentDoubleTagged);

                // The same piece objects go into both lists.
                doubleTaggedPartData.PrimaryProfilingData.InsertRange(
                    primaryIndex,
                    this.ReplacementData);

                doubleTaggedPartData.SecondaryProfilingData.InsertRange(
                    secondaryIndex,
                    this.ReplacementData);

                // InsertRange copies the elements, so clearing the buffer leaves the inserted
                // pieces in place.
                this.ReplacementData.Clear();
            }

            // The lead-in runs from the curve start to end and is skipped when the two match
            // within 1E-10. It is tagged PrimaryOrSecondary so that the retagging pass can give it
            // a neighbour's tag.
            void AddStartReplacement(double end)
            {
                if (!doubleTaggedPartData.CurrentCurve.Start.IsEqual(end, 1E-10))
                {
                    var curveToReplaceA =
                        PropertyCurveFactory.CreateContourCurve(
                            doubleTaggedPartData.CurrentCurve,
                            doubleTaggedPartData.CurrentCurve.Start,
                            end);

                    var unprocessedAPrimary =
                        this.CurrentDoubleTagged.PrimaryUnprocessed.ShortUnprocessedPartsIntoCurve(
                            curveToReplaceA);

                    var unprocessedASecondary =
                        this.CurrentDoubleTagged.SecondaryUnprocessed.ShortUnprocessedPartsIntoCurve(
                            curveToReplaceA);

                    this.ReplacementData.Add(
                        new DoubleDresserProfilingData(
                            curveToReplaceA,
                            unprocessedAPrimary,
                            unprocessedASecondary,
                            ProfilingTag.PrimaryOrSecondary));
                }
            }

            // The tail's tag follows which cut unprocessed lists are non-empty: none gives None,
            // both give PrimaryAndSecondary, and a single one gives that list's tag.
            void AddEndReplacement(double start, double end)
            {
                if (!start.IsEqual(end, 1E-10))
                {
                    var curveToReplace = PropertyCurveFactory.CreateContourCurve(
                        doubleTaggedPartData.CurrentCurve,
                        start,
                        end);

                    var unprocessedPrimary =
                        this.CurrentDoubleTagged.PrimaryUnprocessed.ShortUnprocessedPartsIntoCurve(
                            curveToReplace);

                    var unprocessedSecondary =
                        this.CurrentDoubleTagged.SecondaryUnprocessed
                            .ShortUnprocessedPartsIntoCurve(
                                curveToReplace);

                    var profTag = unprocessedPrimary.Count == 0 && unprocessedSecondary.Count == 0
                                      ? ProfilingTag.None
                                      : unprocessedPrimary.Count > 0
                                        && unprocessedSecondary.Count > 0
                                            ? ProfilingTag.PrimaryAndSecondary
                                            : unprocessedPrimary.Count > 0
                                                ? ProfilingTag.Primary
                                                : ProfilingTag.Secondary;

                    this.ReplacementData.Add(
                        new DoubleDresserProfilingData(
                            curveToReplace,
                            unprocessedPrimary,
                            unprocessedSecondary,
                            profTag));
                }
            }

            // The tail starts at the end of the earlier part unless the overlap case moves it to
            // SecondaryEnd.
            var cStart = doubleTaggedPartData.PrimaryEnd;
            var cEnd = doubleTaggedPartData.CurrentCurve.End;

            AddStartReplacement(doubleTaggedPartData.PrimaryStart);

            // biggest above smallest ending
            if (doubleTaggedPartData.PrimaryEnd > doubleTaggedPartData.SecondaryEnd - 1E-08)
            {
                // The earlier part ends at or after the later one (within 1E-08), so the later
                // part lies inside it, and one piece spans the earlier part, tagged with the later
                // part's tag; e.g. primary 2..9 and secondary 4..8 give a piece 2..9 tagged
                // Secondary and a tail from 9.
                this.ReplacementData.Add(
                    new DoubleDresserProfilingData(
                        PropertyCurveFactory.CreateContourCurve(
                            doubleTaggedPartData.CurrentCurve,
                            doubleTaggedPartData.PrimaryStart,
                            doubleTaggedPartData.PrimaryEnd),
                        doubleTaggedPartData.CurrentDoubleTagged.PrimaryUnprocessed.ToList(),
                        doubleTaggedPartData.CurrentDoubleTagged.SecondaryUnprocessed.ToList(),
                        doubleTaggedPartData.Secondary));

                cStart = doubleTaggedPartData.PrimaryEnd;
            }
            else if (doubleTaggedPartData.PrimaryEnd > doubleTaggedPartData.SecondaryStart - 1E-08
                     && doubleTaggedPartData.PrimaryEnd
                     < doubleTaggedPartData.SecondaryEnd + 1E-08)
            {
                // Overlap case, e.g. curve 0..10, primary 2..5, secondary 4..8: pieces 0..2
                // PrimaryOrSecondary, 2..4 Secondary, 4..5 Primary, then 5..8 and a tail 8..10.
                // Each inner piece is skipped when its ends match within 1E-10.
                if (!doubleTaggedPartData.PrimaryStart.IsEqual(
                    doubleTaggedPartData.SecondaryStart, 1E-10))
                {
                    this.ReplacementData.Add(
                        new DoubleDresserProfilingData(
                            PropertyCurveFactory.CreateContourCurve(
                                doubleTaggedPartData.CurrentCurve,
                                doubleTaggedPartData.PrimaryStart,
                                doubleTaggedPartData.SecondaryStart),
                            doubleTaggedPartData.CurrentDoubleTagged.PrimaryUnprocessed.ToList(),
                            doubleTaggedPartData.CurrentDoubleTagged.SecondaryUnprocessed.ToList(),
                            doubleTaggedPartData.Secondary));
                }

                if (!doubleTaggedPartData.SecondaryStart.IsEqual(doubleTaggedPartData.PrimaryEnd, 1E-10))
                {
                    this.ReplacementData.Add(
                        new DoubleDresserProfilingData(
                            PropertyCurveFactory.CreateContourCurve(
                                doubleTaggedPartData.CurrentCurve,
                                doubleTaggedPartData.SecondaryStart,
                                doubleTaggedPartData.PrimaryEnd),
                            doubleTaggedPartData.CurrentDoubleTagged.PrimaryUnprocessed.ToList(),
                            doubleTaggedPartData.CurrentDoubleTagged.SecondaryUnprocessed.ToList(),
                            doubleTaggedPartData.Primary));
                }

                if (!doubleTaggedPartData.PrimaryEnd.IsEqual(doubleTaggedPartData.SecondaryEnd, 1E-10))
                {
                    var curveToReplace =
                        PropertyCurveFactory.CreateContourCurve(
                            doubleTaggedPartData.CurrentCurve,
                            doubleTaggedPartData.PrimaryEnd,
                            doubleTaggedPartData.SecondaryEnd);

                    var unprocessedPrimary =
                        this.CurrentDoubleTagged.PrimaryUnprocessed.ShortUnprocessedPartsIntoCurve(
                            curveToReplace);

                    var unprocessedSecondary =
                        this.CurrentDoubleTagged.SecondaryUnprocessed
                            .ShortUnprocessedPartsIntoCurve(
                                curveToReplace);

                    // The 5..8 piece keeps the earlier part's tag when that tag's cut unprocessed
                    // list is empty; otherwise it is tagged PrimaryAndSecondary and is split again
                    // by a later pass of the public loop.
                    this.ReplacementData.Add(
                        new DoubleDresserProfilingData(
                            curveToReplace,
                            unprocessedPrimary,
                            unprocessedSecondary,
                            doubleTaggedPartData.Primary == ProfilingTag.Primary
                            && unprocessedPrimary.Count == 0
                            || doubleTaggedPartData.Primary == ProfilingTag.Secondary
                            && unprocessedSecondary.Count == 0
                                ? doubleTaggedPartData.Primary
                                : ProfilingTag.PrimaryAndSecondary));
                }

                // In this case the tail starts after the later part, not after the earlier one.
                cStart = doubleTaggedPartData.SecondaryEnd;
            }
            else
            {
                // No overlap, because the earlier part ends before the later part starts. The
                // piece is built from the earliest unprocessed part of the earlier kind and tagged
                // with the later tag, and the tail starts at PrimaryEnd.
                this.ReplacementData.Add(
                    new DoubleDresserProfilingData(
                        PropertyCurveFactory.CreateContourCurve(
                            doubleTaggedPartData.MinPrimaryUnprocessed),
                        doubleTaggedPartData.CurrentDoubleTagged.PrimaryUnprocessed.ToList(),
                        doubleTaggedPartData.CurrentDoubleTagged.SecondaryUnprocessed.ToList(),
                        doubleTaggedPartData.Secondary));
            }

            // Pieces are added as lead-in, middle, then tail, so ReplacementData is in curve order
            // when spliced.
            AddEndReplacement(cStart, cEnd);

            ReplaceData();

            // Retags both lists now that the lead-in and the other pieces are in place.
            this.ReplacePrimaryOrSecondaryProfilingTags(doubleTaggedPartData.PrimaryProfilingData);
            this.ReplacePrimaryOrSecondaryProfilingTags(
                doubleTaggedPartData.SecondaryProfilingData);
        }

        #endregion

        /// <summary>
        /// Holds the pair of parts ordered by start. Primary and Secondary hold the tags of the
        /// earlier and the later part, and PrimaryProfilingData and SecondaryProfilingData are the
        /// lists for those tags, so with swapped tags PrimaryProfilingData is the Secondary list.
        /// </summary>
        private class DoubleTaggedPartData
        {
            #region Constructors and Destructors

            public DoubleTaggedPartData(
                ProfilingTag primary,
                ProfilingTag secondary,
                double primaryStart,
                double primaryEnd,
                double secondaryStart,
                double secondaryEnd,
                IContourCurve currentCurve,
                ICurvePair<IContourCurve> minPrimaryUnprocessed,
                ICurvePair<IContourCurve> minSecondaryUnprocessed,
                DoubleDresserProfilingData currentDoubleTagged,
                IDictionary<ProfilingTag, List<DoubleDresserProfilingData>> profilingData)
            {
                this.Primary = primary;
                this.Secondary = secondary;

                this.PrimaryStart = primaryStart;
                this.PrimaryEnd = primaryEnd;

                this.SecondaryStart = secondaryStart;
                this.SecondaryEnd = secondaryEnd;

                this.CurrentCurve = currentCurve;

                this.MinPrimaryUnprocessed = minPrimaryUnprocessed;
                this.MinSecondaryUnprocessed = minSecondaryUnprocessed;

                this.CurrentDoubleTagged = currentDoubleTagged;

                // The lists are referenced, not copied, so the splice changes the caller's
                // profilingDatas itself.
                this.PrimaryProfilingData = profilingData[primary];
                this.SecondaryProfilingData = profilingData[secondary];
            }

            #endregion

            #region Public Properties

            public ProfilingTag Primary { get; }

            public ProfilingTag Secondary { get; }

            public double PrimaryStart { get; }

            public double PrimaryEnd { get; }

            public double SecondaryStart { get; }

            public double SecondaryEnd { get; }

            public IContourCurve CurrentCurve { get; }

            public ICurvePair<IContourCurve> MinPrimaryUnprocessed { get; }

            public ICurvePair<IContourCurve> MinSecondaryUnprocessed { get; }

            public DoubleDresserProfilingData CurrentDoubleTagged { get; }

            public List<DoubleDresserProfilingData> PrimaryProfilingData { get; }

            public List<DoubleDresserProfilingData> SecondaryProfilingData { get; }

            #endregion
        }
    }
}
