/*
 * Builds horizontal roughing lines for each roughing section by walking a divided border from the
 * section start toward the lowest configured Y level in the section's range. The walk goes forward
 * along curve start points or backward along end points, depending on the section type. At each
 * border point whose Y matches a configured level, the neighbor border found by
 * NeighborABorderFinder supplies a point at the same height. The line is drawn between the two
 * points, and at most one line is kept per height.
 */
namespace Nortabex.Geometry.Tools.Roughing.ABorder
{
    using System.Collections.Generic;
    using System.Linq;
    using Nortabex.Geometry.Common;
    using Nortabex.Geometry.Core.Classes.Curves;
    using Nortabex.Geometry.Core.Tools;
    using Nortabex.Geometry.Enumeration;
    using Nortabex.Geometry2D;

    public class ABorderHorizontalLineFactory
    {
        public ABorderHorizontalLineFactory(NeighborABorderFinder neighborABorderFinder, List<double> yValues)
        {
            this.NeighborABorderFinder = neighborABorderFinder;
            this.YValues = yValues;
        }

        private NeighborABorderFinder NeighborABorderFinder { get; }

        /// <summary>
        /// 10E-6 equals 1e-5. It is the fixed tolerance for matching heights and points.
        /// </summary>
        private double Tolerance => 10E-6;

        /// <summary>
        /// GetYRange treats the last in-range entry of this list as the lowest stop level, so the
        /// walk relies on the list's order.
        /// </summary>
        private List<double> YValues { get; }

        /// <summary>
        /// Returns one list per section, in section order. A section whose start and end points are
        /// not both starts of border curves (within 1e-4) gets an empty list. The two listed
        /// section types walk the border backward over end points, and all other types walk forward
        /// over start points.
        /// </summary>
        public List<List<ICurve>> GetHorizontalLines(List<RoughingSection> sections, DividedRoughingBorder dividedRoughingBorder)
        {
            List<ICurve> dividedRoughingBorderCurves = dividedRoughingBorder.DividedRoughingBorderCurves.ToList();
            List<ICurve> GetHorizontalLinesForSection(RoughingSection roughingSection)
            {
                var section = roughingSection;
                if (section.Type == RoughingSectionType.MaximumEndProfileLeft || section.Type == RoughingSectionType.MaximumStartProfile)
                {
                    return this.ProcessCw(section, dividedRoughingBorderCurves);
                }
                else
                {
                    return this.ProcessCcw(section, dividedRoughingBorderCurves);
                }
            }

            List<List<ICurve>> res = new List<List<ICurve>>();
            foreach (var section in sections)
            {
                res.Add(SectionIsInBorder(section, dividedRoughingBorderCurves) ? GetHorizontalLinesForSection(section) : new List<ICurve>());
            }

            return res;
        }

        /// <summary>
        /// Skips null results and any line whose start Y lies within Tolerance of a line already
        /// collected, so each height gives at most one line.
        /// </summary>
        private void AddHorizontalLine(List<ICurve> horizontalLines, RoughingSection section, IPoint currentPoint)
        {
            var currentLine = this.GetHorizontalLineForCurrentPoint(section, currentPoint);
            if (currentLine != null && !horizontalLines.Any(x => System.Math.Abs(currentLine.StartPoint.Y - x.StartPoint.Y) < this.Tolerance))
            {
                horizontalLines.Add(currentLine);
            }
        }

        private List<ICurve> ProcessCcw(RoughingSection section, List<ICurve> dividedBorder)
        {
            var yRanges = this.GetYRange(this.YValues, section.Start.Point, section.End.Point);
            var min = yRanges.Item2;
            var localTolerance = this.GetToleranceForSection(section);
            // Yields no lines if no curve starts at the section start within the tolerance.
            var nextCurve = dividedBorder.FirstOrDefault(x => x.StartPoint.IsEqual(section.Start.Point, localTolerance));
            if (nextCurve == null)
            {
                return new List<ICurve>();
            }

            // Moves past curves that still start at the section's start height, so the first line
            // found is below it. The move wraps around the border list.
            while (System.Math.Abs(nextCurve.StartPoint.Y - section.Start.Point.Y) < localTolerance)
            {
                nextCurve = dividedBorder.GetNextCircular(nextCurve);
            }

            var currentHorizontalLines = new List<ICurve>();
            // Stops once the walk drops below min, or once the last line added lies at min.
            while (nextCurve.StartPoint.Y > min - localTolerance && (currentHorizontalLines.Count == 0 || System.Math.Abs(currentHorizontalLines.Last().StartPoint.Y - min) > localTolerance))
            {
                // Matches against every configured level, not only those inside the section's
                // range.
                if (this.YValues.Any(x => System.Math.Abs(x - nextCurve.StartPoint.Y) < localTolerance))
                {
                    this.AddHorizontalLine(currentHorizontalLines, section, nextCurve.StartPoint);
                }

                if (System.Math.Abs(nextCurve.StartPoint.Y - min) < localTolerance)
                {
                    break;
                }

                nextCurve = dividedBorder.GetNextCircular(nextCurve);
            }

            return currentHorizontalLines;
        }

        private List<ICurve> ProcessCw(RoughingSection section, List<ICurve> dividedBorder)
        {
            var yRanges = this.GetYRange(this.YValues, section.Start.Point, section.End.Point);
            var min = yRanges.Item2;
            var localTolerance = this.GetToleranceForSection(section);
            // The start curve is matched with the fixed Tolerance rather than the section
            // tolerance used by ProcessCcw.
            var nextCurve = dividedBorder.FirstOrDefault(x => x.EndPoint.IsEqual(section.Start.Point, this.Tolerance));
            if (nextCurve == null)
            {
                return new List<ICurve>();
            }

            // Mirror of ProcessCcw: steps backward over end points instead of forward over start
            // points.
            while (System.Math.Abs(nextCurve.EndPoint.Y - section.Start.Point.Y) < localTolerance)
            {
                nextCurve = dividedBorder.GetPreviousCircular(nextCurve);
            }

            var currentHorizontalLines = new List<ICurve>();
            while (nextCurve.EndPoint.Y > min - localTolerance && (currentHorizontalLines.Count == 0 || System.Math.Abs(currentHorizontalLines.Last().StartPoint.Y - min) > localTolerance))
            {
                if (this.YValues.Any(x => System.Math.Abs(x - nextCurve.EndPoint.Y) < localTolerance))
                {
                    this.AddHorizontalLine(currentHorizontalLines, section, nextCurve.EndPoint);
                }

                if (System.Math.Abs(nextCurve.EndPoint.Y - min) < localTolerance)
                {
                    break;
                }

                nextCurve = dividedBorder.GetPreviousCircular(nextCurve);
            }

            return currentHorizontalLines;
        }

        /// <summary>
        /// Uses the first neighbor curve whose start or end Y lies within Tolerance of the point,
        /// preferring its start point. The line always runs from the larger X to the smaller X; for
        /// example, (5,2) and (1,2) give a line from (5,2) to (1,2). Returns null if there is no
        /// neighbor, no matching height, or the two points are equal.
        /// </summary>
        private ICurve GetHorizontalLineForCurrentPoint(RoughingSection section, IPoint currentPoint)
        {
            var neighborBorder = this.NeighborABorderFinder.GetNeighborBorder(section, currentPoint);
            if (neighborBorder != null)
            {
                var neighborCurveWithMatchingY = neighborBorder.DividedBorder.FirstOrDefault(x => System.Math.Abs(x.StartPoint.Y - currentPoint.Y) < this.Tolerance || System.Math.Abs(x.EndPoint.Y - currentPoint.Y) < this.Tolerance);
                if (neighborCurveWithMatchingY != null)
                {
                    IPoint AdjustedXValue()
                    {
                        return (System.Math.Abs(neighborCurveWithMatchingY.StartPoint.Y - currentPoint.Y) < this.Tolerance) ? neighborCurveWithMatchingY.StartPoint : neighborCurveWithMatchingY.EndPoint;
                    }

                    var adjustedXValue = AdjustedXValue();

                    if (!adjustedXValue.IsEqual(currentPoint))
                    {
                        return (currentPoint.X > adjustedXValue.X) ? (ICurve)new Line(currentPoint, adjustedXValue) : new Line(adjustedXValue, currentPoint);
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// 10E-5 equals 1e-4, a looser tolerance than the one used elsewhere in this class.
        /// </summary>
        private static bool SectionIsInBorder(RoughingSection section, List<ICurve> dividedRoughingBorder) => dividedRoughingBorder.Any(x => x.StartPoint.IsEqual(section.Start.Point, 10E-5))
                                                                                                             && dividedRoughingBorder.Any(x => x.StartPoint.IsEqual(section.End.Point, 10E-5));

        /// <summary>
        /// Keeps the levels strictly between end.Y - Tolerance and start.Y + Tolerance, in list
        /// order. For example, levels [8,6,4,2] with start Y 7 and end Y 3 give (6,4). With no
        /// match the result is (1000,1000), and callers use 1000 as min, so for border points lower
        /// than that the main walk never runs.
        /// </summary>
        private (double, double) GetYRange(List<double> yValues, IPoint start, IPoint end)
        {
            var result = yValues.Where(x => x < start.Y + this.Tolerance && x > end.Y - this.Tolerance).ToList();
            if (!result.Any())
            {
                return (1000, 1000);
            }

            return (result.First(), result.Last());
        }

        /// <summary>
        /// Caps the tolerance at half the section's height span. For example, a span of 1e-5 gives
        /// 5e-6. A flat section gives 0, against which none of the strict less-than comparisons can
        /// hold.
        /// </summary>
        private double GetToleranceForSection(RoughingSection section) => System.Math.Min(this.Tolerance, System.Math.Abs(section.Start.Point.Y - section.End.Point.Y) / 2);
    }
}
