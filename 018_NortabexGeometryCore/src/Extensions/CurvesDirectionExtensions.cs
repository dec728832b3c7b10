/*
 * Orders a set of curves into one connected chain and sets each curve's direction so that every
 * curve starts where the previous one ends. Each chaining method copies its input and passes that
 * copy to private Take helpers. The helpers remove every curve they pick from the copy, so no
 * curve is used twice. A closed chain starts from the curve nearest the origin, and an open chain
 * starts from the curve with the lowest X. IsArea runs the same chaining as a closed chain and
 * reports whether it connects every curve and returns to its start.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.EnumerableExtensions;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Core.Extensions
{
    [ExcludedFromCodeAnalysis]
    public static class CurvesDirectionExtensions
    {
        public static bool IsArea(this IEnumerable<ICurve> curves)
        {
            var lCurves = curves.ToList();
            // An area needs at least two curves, so an empty or single-curve input is never one.
            if (lCurves.Count < 2)
                return false;

            // This second copy is consumed by the Take helpers, while lCurves keeps the original
            // count for the loop bound.
            var availableCurves = lCurves.ToList();
            var current = availableCurves.TakeCurveWithMinDistanceToZero();
            var result = new List<ICurve> { current };

            // The first curve is already taken, so Count - 1 picks are needed. For example, 4
            // curves give one start pick plus 3 loop picks, which empties availableCurves.
            for (var i = 0; i < lCurves.Count - 1; i++)
            {
                try
                {
                    result.Add(availableCurves.TakeNextAdjacentCurve(current));
                    current = result.Last();
                }
                catch (Exception)
                {
                    // A gap in the chain makes TakeNextAdjacentCurve throw, and that is reported
                    // as "not an area" instead of being passed on.
                    return false;
                }
            }

            // A fully linked chain may still be open, so the last end must also coincide with the
            // first start.
            return result.First().StartPoint.IsEqual(result.Last().EndPoint);
        }

        public static IEnumerable<ICurve> SetDirectionForClosed(this IEnumerable<ICurve> curves, double tolerance = 1e-10)
        {
            var lCurves = curves.ToList();
            // Zero or one curve is returned as given, with no reorientation.
            if (lCurves.Count < 2)
                return lCurves;

            var availableCurves = lCurves.ToList();
            var current = availableCurves.TakeCurveWithMinDistanceToZero();
            var result = new List<ICurve> { current };

            for (var i = 0; i < lCurves.Count - 1; i++)
            {
                // Unlike IsArea, a gap here lets the NotSupportedException reach the caller.
                result.Add(availableCurves.TakeNextAdjacentCurve(current, tolerance));
                current = result.Last();
            }

            return result;
        }

        public static IEnumerable<ICurve> SetDirectionForOpen(this IEnumerable<ICurve> curves)
        {
            var lCurves = curves.ToList();
            if (lCurves.Count < 2)
                return lCurves;

            var availableCurves = lCurves.ToList();
            // An open chain starts from its leftmost curve, which is then oriented as
            // TakeCurveWithMinXMaxY describes.
            var current = availableCurves.TakeCurveWithMinXMaxY();
            var result = new List<ICurve> { current };

            for (var i = 0; i < lCurves.Count - 1; i++)
            {
                result.Add(availableCurves.TakeNextAdjacentCurve(current));
                current = result.Last();
            }

            return result;
        }

        public static List<T> RotateCurves<T>(this IEnumerable<T> curves, ISimpleAxis axis, double angle) where T : ICurve
        {
            return curves.Select(t => t.Rotate(axis, angle)).Cast<T>().ToList();
        }

        public static List<T> ReverseDirection<T>(this IEnumerable<T> curves) where T : ICurve
        {
            // Both the order and each curve's direction are reversed, so the chain A→B, B→C
            // becomes C→B, B→A.
            var temp = new List<T>(curves);
            temp.Reverse();
            return temp.Select(curve => curve.Reverse()).Cast<T>().ToList();
        }

        public static List<ICurve> SetDirectionBasedOnFirstCurve(this List<ICurve> curves)
        {
            var result = new List<ICurve>();

            if (curves.Count > 0)
            {
                result.Add(curves.First());
                for (int i = 1; i < curves.Count; i++)
                {
                    // Greedy: the candidate is flipped only if its end is strictly closer than its
                    // start to the previous curve's end. Curves keep their list order and are
                    // never rejected, even when far apart.
                    result.Add(result.Last().EndPoint.Distance(curves[i].StartPoint) > result.Last().EndPoint.Distance(curves[i].EndPoint)
                                   ? curves[i].Reverse()
                                   : curves[i]);
                }
            }

            return result;
        }

        private static ICurve TakeNextAdjacentCurve(this ICollection<ICurve> availableCurves, ICurve current, double tolerance = 1e-08)
        {
            // The first match in collection order wins, and a matching start is checked before a
            // matching end.
            for (int i = 0; i < availableCurves.Count; i++)
            {
                var curve = availableCurves.ElementAt(i);
                if (curve.StartPoint.IsEqual(current.EndPoint, tolerance))
                {
                    availableCurves.Remove(curve);
                    return curve;
                }
                else if (curve.EndPoint.IsEqual(current.EndPoint, tolerance) )
                {
                    availableCurves.Remove(curve);
                    // A curve that touches the current end with its own end is flipped so that it
                    // starts there.
                    return curve.Reverse();
                }
            }

            throw new NotSupportedException("Cannot get the next adjacent curve!");
        }

        private static ICurve TakeCurveWithMinXMaxY(this ICollection<ICurve> curves)
        {
            var minX = curves.Min(x => Math.Min(x.StartPoint.X, x.EndPoint.X));

            // Candidates are those whose lower endpoint X equals minX exactly, and among them the
            // one with the highest endpoint Y is taken.
            var resultCurve = curves.Where(x => minX.Equals(Math.Min(x.StartPoint.X, x.EndPoint.X))).OrderByDescending(x => Math.Max(x.StartPoint.Y, x.EndPoint.Y)).First();
            curves.Remove(resultCurve);

            // A vertical curve is oriented top-down, so (0,0)→(0,5) becomes (0,5)→(0,0). Any other
            // curve is oriented to run toward increasing X.
            if (resultCurve.StartPoint.X.Equals(resultCurve.EndPoint.X))
            {
                resultCurve = resultCurve.StartPoint.Y > resultCurve.EndPoint.Y ? resultCurve : resultCurve.Reverse();
            }
            else
            {
                resultCurve = resultCurve.StartPoint.X < resultCurve.EndPoint.X ? resultCurve : resultCurve.Reverse();
            }

            return resultCurve;
        }

        private static ICurve TakeCurveWithMinDistanceToZero(this ICollection<ICurve> curves)
        {
            // The score adds the start's distance to the origin, the start's |X| and the end's
            // distance to the origin. The curve with the smallest score is taken.
            var resultCurve = curves.MinimumBy(x => x.StartPoint.DistanceToZero + Math.Abs(x.StartPoint.X) + x.EndPoint.DistanceToZero);
            curves.Remove(resultCurve);

            // The curve is oriented to start at its endpoint nearer the origin. On a tie it is
            // reversed.
            return resultCurve.StartPoint.DistanceToZero < resultCurve.EndPoint.DistanceToZero ? resultCurve : resultCurve.Reverse();
        }
    }
}
