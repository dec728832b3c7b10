/*
 * Splits each border into roughing sections by separating its tagged curves into an initial
 * (start) profile and a target (end) profile. Each profile is sorted as an open contour, cleaned
 * by ProfileAnalyzeService, and handed to RoughingSectionFactory. The sections from all borders
 * are collected into one list. When a border has no curve tagged for a profile, the helper chooses
 * one curve and writes the tag onto it, so the input curves are changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Enumeration;
using Nortabex.ProgramGeneration.Common.Exceptions;

namespace Nortabex.Geometry.Tools.Roughing
{
    public class RoughingSectionFactoryHelper
    {
        public static List<RoughingSection> CreateRoughingSections(List<List<ICurve>> borders)
        {
            var roughingSections = new List<RoughingSection>();
            // A border that yields an empty initial or target profile is removed from the caller's
            // list. The index then steps back by one so that the border which slides into slot i
            // is still visited.
            for (var i = 0; i < borders.Count; i++)
            {
                var (sortedInitialCurves, sortedTargetCurves) = SortedStartCurves(borders[i]);

                if (sortedInitialCurves.Count == 0 || sortedTargetCurves.Count == 0)
                {
                    borders.Remove(borders[i]);
                    i -= 1;
                    continue;
                }
                // The same cleaning call is used for both profiles, and the profile type tells it
                // which one it is handling.
                var initialProfile = ProfileAnalyzeService.CreateCleanedSpecialRoughingProfilePoints(sortedInitialCurves, TypeOfRoughingProfile.StartProfile);
                var targetProfile = ProfileAnalyzeService.CreateCleanedSpecialRoughingProfilePoints(sortedTargetCurves, TypeOfRoughingProfile.EndProfile);
                roughingSections.AddRange(new RoughingSectionFactory(initialProfile, targetProfile)
                    .GetRoughingSectionList());
            }
            if(roughingSections.Count < 0)
                throw new Exception();
            return roughingSections;
        }
        

        /// <summary>
        /// Only curves that are ITaggedCurve are considered. An empty border gives two empty lists,
        /// which CreateRoughingSections treats as a border to drop.
        /// </summary>
        public static (List<IContourCurve> sortedInitialCurves, List<IContourCurve> sortedTargetCurves) SortedStartCurves(List<ICurve> border)
        {
            var initial = GetInitialProfileFromTaggedCurves(border.OfType<ITaggedCurve>().ToList());
            var target = GetTargetProfileFromTaggedCurves(border.OfType<ITaggedCurve>().ToList());
            var sortedInitialCurves = new SortCurves(initial, TypeOfContour.Open).SortedCurves.OfType<IContourCurve>().ToList();
            var sortedTargetCurves = new SortCurves(target, TypeOfContour.Open).SortedCurves.OfType<IContourCurve>().ToList();
            return (sortedInitialCurves, sortedTargetCurves);
        }

        private static List<IContourCurve> GetInitialProfileFromTaggedCurves(List<ITaggedCurve> sortedBorder)
        {
            if (!sortedBorder.Any())
            {
                return new List<IContourCurve>();
            }
            // Curves already tagged InitialProfile take precedence. The highest-curve fallback
            // below is used only when none carry that tag.
            var initialCurves = sortedBorder.Where(x => x.Tag == Tag.InitialProfile).ToList();

            List<IContourCurve> CreateInitialCurve()
            {
                // The fallback picks the curve with the greatest start Y, breaking ties by the
                // greatest end Y. For example, of starts (y=5, end y=2) and (y=5, end y=4), the
                // second is chosen and retagged.
                var initialCurve = sortedBorder.OrderByDescending(x => x.StartPoint.Y).ThenByDescending(x => x.EndPoint.Y).First();
                initialCurve.Tag = Tag.InitialProfile;
                return new List<IContourCurve>() { initialCurve };
            }

            if (initialCurves.Any())
            {
                return initialCurves.OfType<IContourCurve>().ToList();
            }
            else
            {
                return CreateInitialCurve();
            }
        }

        private static List<IContourCurve> GetTargetProfileFromTaggedCurves(List<ITaggedCurve> sortedBorder)
        {
            if (!sortedBorder.Any())
            {
                return new List<IContourCurve>();
            }

            var targetCurves = sortedBorder.Where(x => x.Tag == Tag.TargetProfile).ToList();

            List<IContourCurve> CreateTargetCurve()
            {
                // This mirrors the initial fallback with the lowest start Y and then the lowest
                // end Y. A single curve can therefore end up tagged as both initial and target
                // when it is the only one.
                var targetCurve = sortedBorder.OrderBy(x => x.StartPoint.Y)
                    .ThenBy(x => x.EndPoint.Y).First();
                targetCurve.Tag = Tag.TargetProfile;
                return new List<IContourCurve>() { targetCurve };
            }

            if (targetCurves.Any())
            {
                return targetCurves.OfType<IContourCurve>().ToList();
            }
            else
            {
                return CreateTargetCurve();
            }
        }
    }
}
