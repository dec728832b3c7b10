/*
 * Turns a list of border curves into horizontal roughing passes, one group per section of the
 * border. Create cleans the border and splits it into separated borders. It spans those borders
 * with evenly spaced horizontal lines and orders the borders against the target-profile curves.
 * Each ordered border is then fused and paired with a border rebuilt from its original curves. Any
 * failure on the way surfaces as a single CannotRough error.
 */
using Nortabex.ProgramGeneration.Common.Exceptions;
using System;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Extensions;
using Nortabex.EnumerableExtensions;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.Extrema;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Tools.Roughing.SeparatedBorderStrategy;

namespace Nortabex.Geometry.Tools.Roughing
{
    public class SectionalHorizontalRoughingLineCreatorWithSeparatedBorders : ISectionalHorizontalRoughingLineCreator
    {
        /// <summary>
        /// Any exception thrown by Create, including ones from empty input, is replaced by
        /// ProgramGenerationException(CannotRough), so the original exception is not passed on.
        /// </summary>
        public List<SectionalHorizontalRoughingLines> CreateSectionalHorizontalRoughingLines(List<ICurve> border, double infeedAmount, IProfilingTool tool)
        {
            try
            {
                return Create(border, infeedAmount, tool );
            }
            catch (Exception)
            {
                throw new ProgramGenerationException(ProgramGenerationError.CannotRough);
            }
        }

        private List<SectionalHorizontalRoughingLines> Create(List<ICurve> border, double infeedAmount, IProfilingTool tool)
        {
            // Only curves tagged TargetProfile are kept; they are used solely to order the
            // separated borders.
            var contourCurves = border.OfType<ITaggedCurve>().Where(x => x.Tag == Tag.TargetProfile).ToList<IContourCurve>();

            var cleansedBorders = CleanBorderCreator.CreateBorders(border, tool);

            // An empty cleaned border throws here, and the outer catch turns that into
            // CannotRough.
            if (!cleansedBorders.Any())
            {
                throw new Exception();
            }

            var separatedBorders = SeparatedBorderFactory.TryCreate(cleansedBorders);
            // The lines are built once from all separated borders before ordering, so every
            // section shares the same horizontal grid.
            var horizontalLines = MakeHorizontalLines(separatedBorders, infeedAmount);


            var orderedSeparatedBorders = SeparatedBorderSequencer.OrderSeparatedBorders(separatedBorders, contourCurves,
                tool);

            // Distinct on List<ICurve> compares list references, so separated borders that share
            // one original list share one rebuilt border; its index i becomes the BorderId.
            var dividedOriginalCurves = orderedSeparatedBorders
                .Select(x => x.OriginalBorderCurves)
                .Distinct()
                .ToList()
                .Select((x, i) => ((IDividedRoughingBorder)new DividedRoughingBorderForSeparatedBorders(x, horizontalLines, i), x))
                .ToList();

            // Borders are fused before wrapping, and each result is paired with its original
            // border before the sectional line groups are built.
            var sections = CreateDividedRoughingBorders(orderedSeparatedBorders.Select(FuseDoubleReferencedLines).ToList(), horizontalLines, dividedOriginalCurves)
                .Select(x => SectionalHorizontalRoughingLines(x.Item1, x.Item2)).ToList();



            return sections;
        }

        private static List<(IDividedRoughingBorder, IDividedRoughingBorder)> CreateDividedRoughingBorders(List<SeparatedBorder> orderedSeparatedBorders, List<ICurve> horizontalLines, List<(IDividedRoughingBorder, List<ICurve>)> dividedOriginalCurves)
        {
            // Separated borders with no horizontal line inside them are dropped here, so they
            // produce no section.
            return orderedSeparatedBorders.Select((x, i) => CreateDividedRoughingBorder(x))
                .Where(x => x.Item1.HorizontalLinesWithinBorder.Count > 0)
                .ToList();

            IDividedRoughingBorder GetDividedOriginalBorder(List<ICurve> curves)
            {
                // Matching is by list reference with ==; FuseDoubleReferencedLines keeps the same
                // OriginalBorderCurves instance, so a match exists.
                return dividedOriginalCurves.First(x => x.Item2 == curves).Item1;
            }

            (IDividedRoughingBorder, IDividedRoughingBorder) CreateDividedRoughingBorder(SeparatedBorder separatedBorder)
            {
                var original = GetDividedOriginalBorder(separatedBorder.OriginalBorderCurves);
                return ((IDividedRoughingBorder)new DividedRoughingBorderForSeparatedBorders(separatedBorder.Curves.ToList(), horizontalLines, original.BorderId), original);
            }
        }

        /// <summary>
        /// Copies each Line and Arc and drops pieces no longer than 1e-8. It then joins touching
        /// curves around the closed loop within 1e-8, leaving arcs unjoined.
        /// </summary>
        public static SeparatedBorder FuseDoubleReferencedLines(SeparatedBorder border)
        {
            var curves = border.Curves.Select(x =>
            {
                if (x is Line line)
                {
                    return CurveFactory.CreateDefaultCurve(new Line(line), line.GaCurve);
                }

                if (x is Arc arc) return CurveFactory.CreateDefaultCurve(new Arc(arc), arc.GaCurve);

                return null;
            }).Where(x => x.Length > 1e-08).ToList();


            var newCurves = curves.JoinCurvesCircular(1e-08, notProcessedType: new List<Type>{typeof(Arc)});

            return new SeparatedBorder(newCurves, border.OriginalBorderCurves);
        }

        private static SectionalHorizontalRoughingLines SectionalHorizontalRoughingLines(IDividedRoughingBorder separated, IDividedRoughingBorder original)
        {
            // The section is labelled with the original border, while its lines come from the
            // separated border.
            var sectionalHorizontalRoughingLiness = new SectionalHorizontalRoughingLines { BorderSection = original };
            sectionalHorizontalRoughingLiness.AddRange(separated.HorizontalLinesWithinBorder.Flatten());
            return sectionalHorizontalRoughingLiness;
        }


        /// <summary>
        /// The box spans all curve endpoints and is widened by 100 in X on each side so the lines
        /// reach past the border. An empty border list makes Max throw, which ends as CannotRough.
        /// </summary>
        private List<ICurve> MakeHorizontalLines(List<SeparatedBorder> output, double infeedAmount)
        {
            var allBoundingBoxIPoints = output.Select(x => x.Curves.Select(y => y.StartPoint)).Flatten().ToList();
            allBoundingBoxIPoints.AddRange(output.Select(x => x.Curves.Select(y => y.EndPoint)).Flatten().ToList());

            var yMax = allBoundingBoxIPoints.Max(x => x.Y);
            var yMin = allBoundingBoxIPoints.Min(x => x.Y);
            var xMax = allBoundingBoxIPoints.Max(x => x.X) + 100;

            var extrema = new ExtremumCollection(new Point(allBoundingBoxIPoints.Min(x => x.X) - 100, yMin, 0), new Point(xMax, yMax, 0));
            return MakeHorizontalLines(extrema, infeedAmount);
        }

        private List<ICurve> MakeHorizontalLines(ExtremumCollection extrema, double infeedAmount)
        {
            List<ICurve> output = new();
            // Worked example: with minY 0, maxY 10 and infeed 3, lines sit at 0, 3, 6 and 9; 12
            // exceeds 10, so no line reaches the top unless the height divides evenly.
            for (int i = 0; extrema.Minimum.Y + i * infeedAmount <= extrema.Maximum.Y; i++)
            {
                output.Add(new Line(new Point(extrema.Minimum.X, extrema.Minimum.Y + i * infeedAmount, 0),
                    new Point(extrema.Maximum.X, extrema.Minimum.Y + i * infeedAmount, 0)));
            }
            // Reversing puts the highest line first, giving 9, 6, 3, 0 in the example.
            output.Reverse();

            return output;
        }
    }
}
