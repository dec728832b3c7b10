/*
 * Merges runs of consecutive joinable curves in a closed contour into single curves. For each
 * position the curve is extended backwards and forwards through its circular neighbours while
 * type, touching endpoints, tangent direction and the starting curve's line or circle all match.
 * The run is then replaced by one curve at that position. Works on a copy of the input list, which
 * the local functions share and shrink as runs are replaced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry2D;

namespace Nortabex.Geometry.Classes
{
    public class CurveJoinerCircular
    {
        public static List<T> JoinCurvesCircular<T>(List<T> curvesInput, double tolerance = 1.0E-07,
            List<Type> notProcessedTypes = null) where T : ICurve
        {
            List<T> curves = curvesInput.ToList();
            notProcessedTypes = notProcessedTypes ?? new List<Type>();
            // curves.Count is read on every pass because replacing a run shrinks the list.
            for (int i = 0; i < curves.Count; i++)
            {
                // The run is assembled as the previous joinables, nearest first, then the curve
                // itself, then the next joinables in walk order.
                var previousJoinables = GetPreviousJoinables(curves[i], curves);
                previousJoinables.Add(curves[i]);
                previousJoinables.AddRange(GetNextJoinables(curves[i], curves));
                SimplifyCurveContactcts(i, previousJoinables);
            }

            return curves;

            void SimplifyCurveContactcts(int i, List<T> allCurvesToProcess)
            {
                double distanceBetweenFirstAndLast = allCurvesToProcess.First().StartPoint
                    .Distance(allCurvesToProcess.Last().EndPoint);
              
                // Skipped when the run is only the curve itself, when the run's first start and
                // last end lie within 1e-8 (a run that closes on itself), or when the current
                // curve's type is listed in notProcessedTypes.
                if (allCurvesToProcess.Count > 1 && distanceBetweenFirstAndLast > 1E-08 &&
                    !notProcessedTypes.Any(x => curves[i].GetType() == x))
                {
                    try
                    {
                        // The replacement is built by the current curve's type and, if that
                        // throws, by the run's last curve; when both throw the list stays as it
                        // was.
                        var newCurve = curves[i].CreateCurve(allCurvesToProcess.First().StartPoint,
                            allCurvesToProcess.Last().EndPoint);
                        // Each run member is removed by equality before the new curve is inserted
                        // at index i.
                        curves = RemoveJoinables(curves, allCurvesToProcess);

                        curves.Insert(i, newCurve);
                    }
                    catch (Exception)
                    {
                        try
                        {
                            var newCurve = allCurvesToProcess.Last().CreateCurve(allCurvesToProcess.First().StartPoint,
                                allCurvesToProcess.Last().EndPoint);
                            curves = RemoveJoinables(curves, allCurvesToProcess);
                            curves.Insert(i, newCurve);
                        }
                        catch (Exception)
                        {
                            // ignored
                        }
                    }
                }
            }

            List<T> RemoveJoinables(List<T> curvesLocal, List<T> curvesToRemove)
            {
                curvesToRemove.ForEach(x => curvesLocal.Remove(x));
                return curvesLocal;
            }
        }

        private static List<T> GetNextJoinables<T>(T curve, List<T> curves) where T : ICurve
        {
            T nextJoinable = GetNextJoinable(curve, curves, curve);
            var joinableCurves = new List<T>();
            // The walk ends at the first neighbour that fails the join test (null) or on reaching
            // the starting curve again, so a fully joinable contour cannot loop forever.
            for (; nextJoinable != null && !nextJoinable.IsEqual(curve);
                nextJoinable = GetNextJoinable(nextJoinable, curves, curve))
            {
                joinableCurves.Add(nextJoinable);
            }

            return joinableCurves;
        }

        private static List<T> GetPreviousJoinables<T>(T curve, List<T> curves) where T : ICurve
        {
            T previousJoinable = GetPreviousJoinable(curve, curves, curve);
            var joinableCurves = new List<T>();
            for (; previousJoinable != null && !previousJoinable.IsEqual(curve);
                previousJoinable = GetPreviousJoinable(previousJoinable, curves, curve))
            {
                joinableCurves.Add(previousJoinable);
            }

            return joinableCurves;
        }

        private static T GetPreviousJoinable<T>(T currentCurve, List<T> curves, T initialCurve) where T : ICurve
        {
            T previousCurve = curves.GetPreviousCircular(currentCurve);
            if (CurvesIsJoinablePrevious(previousCurve, currentCurve, initialCurve) == false)
            {
                return default(T);
            }

            return previousCurve;
        }

        private static T GetNextJoinable<T>(T currentCurve, List<T> curvesLocal, T initialCurve) where T : ICurve
        {
            T nextCurve = curvesLocal.GetNextCircular(currentCurve);
            if (CurvesIsJoinableNext(currentCurve, nextCurve, initialCurve) == false)
            {
                return default(T);
            }

            return nextCurve;
        }

        /// <summary>
        /// Geometry is compared against the initial curve rather than the current one, so every
        /// step must still lie on the starting curve's line or circle, not just continue its
        /// neighbour.
        /// </summary>
        private static bool CurvesIsJoinablePrevious<T>(T previousCurve, T currentCurve, T initialCurve) where T : ICurve
        {
            return CurveJoiner.IsTypeSame(previousCurve, currentCurve) &&
                   CurveJoiner.AreCurvesInSequence(previousCurve, currentCurve) &&
                   CurveJoiner.IsCurveBackwards(previousCurve, currentCurve) &&
                   CurveJoiner.AreCurvesGeometricallyJoinable(previousCurve, initialCurve);
        }

        private static bool CurvesIsJoinableNext<T>(T currentCurve, T nextCurve, T initialCurve) where T : ICurve
        {
            return CurveJoiner.IsTypeSame(currentCurve, nextCurve) &&
                   CurveJoiner.AreCurvesInSequence(currentCurve, nextCurve) &&
                   CurveJoiner.IsCurveBackwards(currentCurve, nextCurve) &&
                   CurveJoiner.AreCurvesGeometricallyJoinable(initialCurve, nextCurve);
        }
    }
}
