/*
 * Turns one closed roughing border into the separate closed sections worth roughing. The border is
 * split at its self-intersections, sections with one curve or fewer are dropped, and each
 * remaining section is sorted into a closed, counterclockwise chain. A section is kept only when,
 * after rotating by the tool angle, its initial-profile curves win more vertical probe lines than
 * the target profile. Each probe line is credited to whichever tag's curves it meets at the
 * largest line parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Extrema;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Data;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Extensions.Extrema;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry2D.Classes;
using Nortabex.Geometry2D.Tools;
using Nortabex.EnumerableExtensions;

namespace Nortabex.Geometry.Tools.Roughing
{
    public class CleanBorderCreator
    {
        /// <summary>
        /// Throws on an empty border, and also when every cleaned section sorts to no curves.
        /// Target-profile curves of the whole input border serve as the reference target for every
        /// section.
        /// </summary>
        public static List<List<ICurve>> CreateBorders(List<ICurve> border, IProfilingTool profilingTool)
        {
            if (!border.Any())
            {
                throw new Exception();
            }

            var orderedElementBorder = CleanAndSplitBorders(new List<List<ICurve>> { border }).Select(x => new SortCurves(x, TypeOfContour.Closed, null).SortedCurves).ToList();

            if (orderedElementBorder.All(x => x.Count == 0))
            {
                throw new Exception();
            }
            
            // Each section is made counterclockwise (as the line trimming and section walks read it), then sections are ordered by the X of their first
            // start point.
            var directedBorderSections = orderedElementBorder.Select(x => SetDirectionTools.SetDirection(x, Direction.CounterClockWise)).ToList().OrderBy(x => x.First().StartPoint.X).ToList();
            return SortOutNegativeBorders(directedBorderSections, profilingTool, border.OfType<ITaggedCurve>().Where(x => x.Tag == Tag.TargetProfile).ToList<ICurve>());
        }

        /// <summary>
        /// Only the section's InitialProfile curves are tested against the tagged target curves.
        /// Both sets are rotated about the negative Z axis by the tool angle, converted from
        /// degrees to radians, so the probes below run along the tool's direction.
        /// </summary>
        public static bool IsBorderPositive(List<ICurve> curves, List<ICurve> originalTarget, IProfilingTool profilingTool)
        {
            var axis = new SimpleAxis(new Vector(0, 0, -1));
            var tempCurves = curves.OfType<ITaggedCurve>().Where(x => x.Tag == Tag.InitialProfile).ToList<ICurve>();
            tempCurves.AddRange(originalTarget.OfType<ITaggedCurve>().ToList());
            var angle = profilingTool.Angle * (Math.PI / 180);
            return IsBorderPositive(tempCurves.Rotate(axis, angle).ToList());
        }

        /// <summary>
        /// The probes span the Y range of all curves but only the X range of the initial-profile
        /// curves.
        /// </summary>
        public static bool IsBorderPositive(List<ICurve> curves)
        {

            var extremaY = curves.GetExtrema(ExtremumSelectorStore.YSelector);
            
            var extremaX = curves.OfType<ITaggedCurve>().Where(x => x.Tag == Tag.InitialProfile).ToList().GetExtrema(ExtremumSelectorStore.XSelector);
            var verticalLines = GetVerticalLines(extremaY, extremaX);
            var (numberTarget, numberNotContained, numberNotTagged) = GetNumbers(curves, verticalLines);

            // If no probe is won by either the initial or the target profile, the section is
            // rejected outright.
            if (numberNotContained == 0 && numberTarget == 0)
            {
                return false;
            }

            // When the target wins no probe, the NoTag count takes its place. Example: initial 3,
            // target 0, NoTag 5 gives 3 > 5, which is false.
            CheckNumberTargetZero(ref numberTarget, numberNotTagged);

            return numberNotContained > numberTarget;
        }

        private static void CheckNumberTargetZero(ref int numberTarget, int numberNotTagged)
        {
            if (numberTarget == 0)
            {
                numberTarget = numberNotTagged;
            }
        }

        /// <summary>
        /// The three counts are returned in this order: target, initial, NoTag. Probes tagged
        /// ContainedLine are counted in none of them.
        /// </summary>
        private static (int, int, int) GetNumbers(List<ICurve> curves, List<Line2D> verticalLines)
        {
            var targetCurves2D = Curve2DFactory.CreateCurves2D(curves.Where(x => x is ITaggedCurve {Tag: Tag.TargetProfile}).ToList());
            var nonContainedCurves2D = Curve2DFactory.CreateCurves2D(curves.Where(x => x is ITaggedCurve {Tag: Tag.InitialProfile}).ToList());
            var notTaggedCurves2D = Curve2DFactory.CreateCurves2D(curves.Where(x => x is ITaggedCurve {Tag: Tag.NoTag}).ToList());

            var tags = verticalLines.Select(x  => GetTag(x, targetCurves2D, nonContainedCurves2D, notTaggedCurves2D)).ToList();
            return (tags.Count(x => x == Tag.TargetProfile),
                tags.Count(x => x == Tag.InitialProfile),
                tags.Count(x => x == Tag.NoTag));
        }

        /// <summary>
        /// NaN sorts lowest under OrderByDescending, so the maximum is NaN only when no group hit
        /// the line. A tie within 1e-10 between groups, or no hit at all, yields ContainedLine.
        /// Example: parameters 0.8, 0.8 and NaN tie, so the probe is ContainedLine.
        /// </summary>
        private static Tag GetTag(Line2D curve2D, List<ICurve2D> targetCurves2D, List<ICurve2D> initialCurves2D, List<ICurve2D> notTaggedCurves2D)
        {
            var targetParameter = GetMaxIntersectionParameter(curve2D, targetCurves2D);
            var containedParameter = GetMaxIntersectionParameter(curve2D, initialCurves2D);
            var notTaggedParameter = GetMaxIntersectionParameter(curve2D, notTaggedCurves2D);

            var allParameters = new List<(double,Tag)>
            {
                (targetParameter, Tag.TargetProfile), (containedParameter, Tag.InitialProfile),
                (notTaggedParameter, Tag.NoTag)
            };

            var maxParameter = allParameters.OrderByDescending(x => x.Item1).First();
            return !double.IsNaN(maxParameter.Item1) && allParameters
                .Count(x => x.Item1 > maxParameter.Item1 - 1e-10) <= 
                   1 ? maxParameter.Item2 : Tag.ContainedLine;
        }

        /// <summary>
        /// Returns NaN when the list is empty or nothing intersects. Otherwise it returns the
        /// largest Parameter1 over all intersections, which is the parameter on the probe line.
        /// </summary>
        private static double GetMaxIntersectionParameter(ICurve2D line, List<ICurve2D> curves2D)
        {
            var intersections = curves2D.Select(x => new AdvancedIntersection2DWithContacts(line, x, 1e-08)).ToList();

            if (!intersections.Any() || !intersections.Any(x => x.IntersectionPoints.Count > 0))
            {
                return double.NaN;
            }

            return intersections.Where(x => x.Parameter1.Any())
                .Select(x => x.Parameter1.OrderByDescending(y => y).FirstOrDefault()).OrderByDescending(x => x).FirstOrDefault();
        }



        /// <summary>
        /// Twenty equal steps give 21 lines including both ends. Example: X from 0 to 100 gives
        /// lines at 0, 5, …, 100. A zero width makes every line coincide.
        /// </summary>
        private static List<Line2D> GetVerticalLines(ExtremumCollection verticalExtremum, ExtremumCollection horizontalExtremum)
        {
            var widthOfBox = horizontalExtremum.Maximum.X - horizontalExtremum.Minimum.X;
            var numberOfSteps = 20;
            var stepWidth = widthOfBox / numberOfSteps;
            
            return Enumerable.Range(0, numberOfSteps+1).Select(x =>
            {
                var xValue = horizontalExtremum.Minimum.X + x * stepWidth;
                return new Line2D(new Point2D(xValue, verticalExtremum.Minimum.Y),
                    new Point2D(xValue, verticalExtremum.Maximum.Y));
            }).ToList();
        }

        /// <summary>
        /// The split result replaces the input only when it has more sections.
        /// </summary>
        private static List<List<ICurve>> CleanAndSplitBorders(List<List<ICurve>> roughingBorderCurves)
        {
            var saveHullcurve = roughingBorderCurves;
     
            var splitHull = roughingBorderCurves.Select(x => new SplitClosedProfileAtIntersections(x).SplitParts).ToList().Flatten().ToList();

            saveHullcurve = splitHull.Count > saveHullcurve.Count 
                ? splitHull : saveHullcurve;


            saveHullcurve = CleanBorder(saveHullcurve);
                
            // If cleaning leaves fewer sections than were passed in, the uncleaned input is
            // returned instead. Example: one section that is cleaned away entirely gives 0 < 1, so
            // the original is returned.
            return saveHullcurve.Count < roughingBorderCurves.Count ? roughingBorderCurves : saveHullcurve;
        }

        private static List<List<ICurve>> CleanBorder(List<List<ICurve>> borderSections)
        {
            // NonAreaEliminator is applied to each section, and any section left with one curve or
            // none is discarded.
            return borderSections.Select(NonAreaEliminator.Eliminate).Where(x => x.Count > 1).ToList();
        }

        /// <summary>
        /// Order is preserved, so the result stays sorted by the X of each section's first start
        /// point.
        /// </summary>
        private static List<List<ICurve>> SortOutNegativeBorders(List<List<ICurve>> directedBorderSections, IProfilingTool profilingTool, List<ICurve> originalTarget)
        {
            return directedBorderSections.Where(x => IsBorderPositive(x, originalTarget, profilingTool)).ToList();  
        }
    }
}
