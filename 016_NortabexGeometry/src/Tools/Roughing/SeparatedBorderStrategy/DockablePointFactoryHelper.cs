/*
 * Finds, at a point of a SeparatedBorder, the pair of curves that meet there and form the corner a
 * DockableSide asks for. Curves touching the point are gathered, each one ending at the point is
 * paired with the next entry in that list, and each pair is tested by a side-specific rule on
 * quadrants and X positions; the first pair that passes is returned. A separate helper collects a
 * run of curves between two indices.
 */
namespace Nortabex.Geometry.Tools.Roughing.SeparatedBorderStrategy
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Nortabex.Geometry.Common;
    using Nortabex.Geometry.Core.Extensions;
    using Nortabex.Geometry2D;
    using Nortabex.Geometry2D.Tools.Profiling;

    public class DockablePointFactoryHelper
    {
        public static (ICurve firstCurve, ICurve secondCurve) TryToGetCorrectCurvesWithinBorder(DockableSide side, IPoint point, SeparatedBorder border)
        {
            // Only curves of the border that implement ICurve take part.
            var surroundingCurves = GetSurroundingCurves(point, border.Curves.OfType<ICurve>().ToList());

            var posibleStartAndEnds = GetPossibleStartsAndEnds(surroundingCurves, point);

            // Select is lazy, so testing stops at the first passing pair. With no passing pair,
            // FirstOrDefault yields the default tuple, which is (null, null).
            return posibleStartAndEnds.Select(x => TryToGetCurveCouple(x.firstCurve, x.secondCurve, side)).FirstOrDefault(x => x.firstCurve != null && x.secondCurve != null);
        }

        public static List<ICurve> GetSurroundingCurves(IPoint point, List<ICurve> curves)
        {
            // Curves no longer than 1e-7 are dropped, so a degenerate segment at the point cannot
            // form one half of a pair.
            return curves.Where(x => point.IsEqual(x.StartPoint, 1e-7) || point.IsEqual(x.EndPoint, 1e-7)).Where(x => x.Length > 1e-7).ToList();
        }

        private static List<(ICurve firstCurve, ICurve secondCurve)> GetPossibleStartsAndEnds(List<ICurve> surroundingCurves, IPoint point)
        {
            // The incoming curve is the one whose end is the point, and its partner is the next
            // entry of the filtered list, not of the whole border. With exactly two surrounding
            // curves, that is the other one.
            return surroundingCurves.Where(x => x.EndPoint.IsEqual(point, 1e-7)).ToList().Select(x => (x, surroundingCurves.GetNextCircular(x))).ToList();
        }

        /// <summary>
        /// Slack for the X comparisons below, and ten times smaller than the 1e-7 used for matching
        /// points.
        /// </summary>
        private static readonly double Tolerance = 1e-8;

        /// <summary>
        /// Max is tested before Min, and Left before Right, so when both flags of a pair are set,
        /// Max and Left win. Max or Min without Left or Right throws; neither Max nor Min gives
        /// (null, null).
        /// </summary>
        private static (ICurve firstCurve, ICurve secondCurve) TryToGetCurveCouple(ICurve firstCurve, ICurve secondCurve, DockableSide side)
        {
            var firstQuadrant = QuadrantAndAngleFactory.CreateQuadrant(firstCurve);
            var secondQuadrant = QuadrantAndAngleFactory.CreateQuadrant(secondCurve);

            if (side.HasFlag(DockableSide.Max))
            {
                if (side.HasFlag(DockableSide.Left))
                {
                    return GetCurvesForMaxLeft(new CurveWithQuadrant(firstCurve, firstQuadrant), new CurveWithQuadrant(secondCurve, secondQuadrant));
                }
                else if (side.HasFlag(DockableSide.Right))
                {
                    return GetCurvesForMaxRight(new CurveWithQuadrant(firstCurve, firstQuadrant), new CurveWithQuadrant(secondCurve, secondQuadrant));
                }
                else
                {
                    throw new Exception();
                }
            }
            else if (side.HasFlag(DockableSide.Min))
            {
                if (side.HasFlag(DockableSide.Left))
                {
                    return GetCurvesForMinLeft(new CurveWithQuadrant(firstCurve, firstQuadrant), new CurveWithQuadrant(secondCurve, secondQuadrant));
                }
                else if (side.HasFlag(DockableSide.Right))
                {
                    return GetCurvesForMinRight(new CurveWithQuadrant(firstCurve, firstQuadrant), new CurveWithQuadrant(secondCurve, secondQuadrant));
                }
                else
                {
                    throw new Exception();
                }
            }
            else
            {
                return (null, null);
            }
        }

        private static (ICurve firstCurve, ICurve secondCurve) GetCurvesForMinRight(CurveWithQuadrant first, CurveWithQuadrant second)
        {
            // Every condition must hold: the first curve's quadrant is YNegative or ThirdQuadrant,
            // the second's midpoint is not right of the first's end, and the second's quadrant is
            // YPositive, SecondQuadrant or XNegative.
            if ((first.QuadrantAndAngle.Quadrant == Quadrant.YNegative) || (first.QuadrantAndAngle.Quadrant == Quadrant.ThirdQuadrant))
            {
                // Equal X passes: with an end X of 5 and a midpoint X of 5, 5 - 1e-8 < 5 is true.
                if (second.Curve.MiddlePoint.X - Tolerance < first.Curve.EndPoint.X)
                {
                    if ((second.QuadrantAndAngle.Quadrant == Quadrant.YPositive) || (second.QuadrantAndAngle.Quadrant == Quadrant.SecondQuadrant) || (second.QuadrantAndAngle.Quadrant == Quadrant.XNegative))
                    {
                        return (first.Curve, second.Curve);
                    }
                }
            }

            return (null, null);
        }

        private static (ICurve firstCurve, ICurve secondCurve) GetCurvesForMinLeft(CurveWithQuadrant first, CurveWithQuadrant second)
        {
            if ((second.QuadrantAndAngle.Quadrant == Quadrant.YPositive) || (second.QuadrantAndAngle.Quadrant == Quadrant.SecondQuadrant))
            {
                // The tolerance lets a midpoint lie up to 1e-8 left of the second curve's start
                // and still pass.
                if (first.Curve.MiddlePoint.X + Tolerance > second.Curve.StartPoint.X)
                {
                    if ((first.QuadrantAndAngle.Quadrant == Quadrant.XNegative) || (first.QuadrantAndAngle.Quadrant == Quadrant.ThirdQuadrant) || (first.QuadrantAndAngle.Quadrant == Quadrant.YNegative))
                    {
                        return (first.Curve, second.Curve);
                    }
                }
            }

            return (null, null);
        }

        private static (ICurve firstCurve, ICurve secondCurve) GetCurvesForMaxRight(CurveWithQuadrant first, CurveWithQuadrant second)
        {
            if ((second.QuadrantAndAngle.Quadrant == Quadrant.YNegative) || (second.QuadrantAndAngle.Quadrant == Quadrant.FourthQuadrant))
            {
                // This mirrors the MinLeft test with X reversed: the first curve's midpoint must
                // not lie right of the second curve's start, beyond the tolerance.
                if (first.Curve.MiddlePoint.X - Tolerance < second.Curve.StartPoint.X)
                {
                    if ((first.QuadrantAndAngle.Quadrant == Quadrant.XPositive) || (first.QuadrantAndAngle.Quadrant == Quadrant.FirstQuadrant) || (first.QuadrantAndAngle.Quadrant == Quadrant.YPositive))
                    {
                        return (first.Curve, second.Curve);
                    }
                }
            }

            return (null, null);
        }

        private static (ICurve firstCurve, ICurve secondCurve) GetCurvesForMaxLeft(CurveWithQuadrant first, CurveWithQuadrant second)
        {
            if ((first.QuadrantAndAngle.Quadrant == Quadrant.YPositive) || (first.QuadrantAndAngle.Quadrant == Quadrant.FirstQuadrant))
            {
                // The second curve's midpoint must not lie left of the first curve's end, beyond
                // the tolerance.
                if (second.Curve.MiddlePoint.X + Tolerance > first.Curve.EndPoint.X)
                {
                    if ((second.QuadrantAndAngle.Quadrant == Quadrant.YNegative) || (second.QuadrantAndAngle.Quadrant == Quadrant.FourthQuadrant) || (second.QuadrantAndAngle.Quadrant == Quadrant.XPositive))
                    {
                        return (first.Curve, second.Curve);
                    }
                }
            }

            return (null, null);
        }

        /// <summary>
        /// Returns the curves from startIndex through endIndex inclusive, stepping with
        /// GetNextCircular. On five curves, start 3 and end 1 give indices 3, 4, 0, 1; equal
        /// indices give one curve.
        /// </summary>
        public static List<ICurve> GetCurvesFromIndexUntilIndexCircular(int startIndex, int endIndex, List<ICurve> curves)
        {
            var result = new List<ICurve>();
            // ElementAt throws for a startIndex outside the list.
            var currentCurve = curves.ElementAt(startIndex);

            // IndexOf finds the first occurrence, so positions are found by searching the list for
            // the current curve, not by counting steps.
            while (curves.IndexOf(currentCurve) != endIndex)
            {
                result.Add(currentCurve);
                currentCurve = curves.GetNextCircular(currentCurve);
            }

            // Adds the curve at endIndex, which the loop stops before adding.
            result.Add(currentCurve);

            return result;
        }

        /// <summary>
        /// Keeps a curve together with its computed quadrant, so the side rules can read both.
        /// </summary>
        private struct CurveWithQuadrant
        {
            public CurveWithQuadrant(ICurve curve, QuadrantAndAngle quadrantAndAngle)
            {
                this.QuadrantAndAngle = quadrantAndAngle;
                this.Curve = curve;
            }

            public ICurve Curve { get; }

            public QuadrantAndAngle QuadrantAndAngle { get; }
        }
    }
}
