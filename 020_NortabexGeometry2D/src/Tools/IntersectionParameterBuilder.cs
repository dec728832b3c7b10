/*
 * Collects the parameters along one curve where it enters or leaves a contour of curves, sorted by
 * parameter. The contour is walked in order, and each element goes to the injected intersection
 * function. The exception is a run of following lines collinear with the curve: that run is
 * handled as one block, labelled from the tangents of the curves before and after it, and the walk
 * resumes past it. Each batch, and then the sorted whole, has coincident Entry/Exit pairs removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Geometry2D.Tools
{
    public class IntersectionParameterBuilder
    {
        /// <summary>
        /// Defaults to Geometry2DTools.GetIntersections, which receives Tolerance as its second
        /// argument.
        /// </summary>
        public IntersectionParameterBuilder() : this(Geometry2DTools.GetIntersections)
        {
        }

        public IntersectionParameterBuilder(
            Func<ICurve2D, double, ICurve2D, List<IntersectionParameter>> getIntersectionFunction,
            double tolerance = 1e-10)
        {
            GetIntersectionFunction = getIntersectionFunction;
            Tolerance = tolerance;
        }

        private double Tolerance { get; }

        private Func<ICurve2D, double, ICurve2D, List<IntersectionParameter>>
            GetIntersectionFunction { get; }

        public List<IntersectionParameter> GetParametersForCurveIntersectionsWithContour(
            ICurve2D curve, List<ICurve2D> contour)
        {
            var parameters = new List<IntersectionParameter>();
            var indexContour = 0;
            ProcessContour();
            // Sorting happens after the walk, so the final CleanParameters compares neighbours by
            // parameter, including neighbours from different contour elements.
            parameters = parameters.OrderBy(d => d.Parameter).ToList();

            void ProcessContour()
            {
                // indexContour may already have been moved forward inside GetCurrentParameters
                // before the increment below.
                while (indexContour < contour.Count)
                {
                    var currentParameters = GetCurrentParameters();
                    parameters.AddRange(CleanParameters(currentParameters));
                    indexContour++;
                }
            }

            List<IntersectionParameter> GetCurrentParameters()
            {
                var currentParameters = new List<IntersectionParameter>();
                // Looks one element ahead. When the next element is a line collinear with the
                // curve, the current element is not intersected on its own; it serves as the curve
                // before the run, and indexContour takes the index the helper returns.
                if (indexContour + 1 < contour.Count &&
                    CheckIfGradientAndYAreEqual(contour[indexContour + 1], curve))
                {
                    (currentParameters, indexContour) =
                        GetParametersForHorizontalLine(curve, contour, indexContour);
                }
                else
                {
                    currentParameters.AddRange(
                        GetIntersectionFunction(curve, Tolerance, contour[indexContour]));
                }

                return currentParameters;
            }


            return CleanParameters(parameters);
        }

        /// <summary>
        /// Labels a run of contour lines lying on the curve's own line, starting at index + 1, and
        /// returns the index from which the walk continues.
        /// </summary>
        private (List<IntersectionParameter> currentParameters, int indexContour) GetParametersForHorizontalLine(
            ICurve2D horizontalLine, List<ICurve2D> contour, int index)
        {
            var firstParallelCurve = contour[index + 1];
            // The run is searched only forward and stops at the end of the list. The curve after
            // the run is taken circularly, so a run ending at the last element is followed by
            // contour[0].
            var indexOfLastParallelCurve = GetIndexOfLastParallelCurve(horizontalLine, contour, index + 1);
            var isGradientOfPreviousCurvePositive =
                Geometry2DTools.IsGradientPositiveComparedToCurve(contour[index], firstParallelCurve);
            var followingCurve = contour.GetNextCircular(contour[indexOfLastParallelCurve]);
            // Negated. The two flags are compared below: differing flags produce an Entry and an
            // Exit around the run, while equal flags produce a single label.
            var isGradientOfFollowingCurvePositive =
                !Geometry2DTools.IsGradientPositiveComparedToCurve(firstParallelCurve, followingCurve);

            void SwitchGradientForOppositeLines()
            {
                // Collinear lines enclose about 0 or π rad, so more than 0.1 rad means the first
                // run segment points opposite to the curve. Both flags are then inverted, which
                // keeps them equal or different but swaps the labels chosen.
                if (!(horizontalLine.StartDerivative.Tangent.EnclosedAngle(
                          contour[index + 1].StartDerivative.Tangent) > 0.1))
                    return;
                isGradientOfPreviousCurvePositive = !isGradientOfPreviousCurvePositive;
                isGradientOfFollowingCurvePositive = !isGradientOfFollowingCurvePositive;
            }

            List<IntersectionParameter> AddEntryExit()
            {
                // A pair spanning the run: the first hit on its first segment and the last hit on
                // its last segment, with opposite labels. First and Last throw if a segment
                // reports no hit.
                var currentParameters = new List<IntersectionParameter>
                {
                    new IntersectionParameter(
                        new AdvancedIntersection2DWithContacts(horizontalLine, firstParallelCurve, 1e-8).Parameter1
                            .First(),
                        isGradientOfPreviousCurvePositive ? EntryExit.Exit : EntryExit.Entry),
                    new IntersectionParameter(
                        new AdvancedIntersection2DWithContacts(horizontalLine, contour[indexOfLastParallelCurve],
                                1e-8).Parameter1
                            .Last(), isGradientOfPreviousCurvePositive ? EntryExit.Entry : EntryExit.Exit)
                };
                return currentParameters;
            }

            List<IntersectionParameter> AddEntryOrExit()
            {
                // Single label: an Exit at the run's far end when the previous-curve flag is set,
                // otherwise an Entry at its near end.
                var currentParameters = new List<IntersectionParameter>
                {
                    isGradientOfPreviousCurvePositive
                        ? new IntersectionParameter(
                            new AdvancedIntersection2DWithContacts(horizontalLine,
                                contour[indexOfLastParallelCurve],
                                1e-8).Parameter1.Last(), EntryExit.Exit)
                        : new IntersectionParameter(
                            new AdvancedIntersection2DWithContacts(horizontalLine, firstParallelCurve, 1e-8)
                                .Parameter1.First(), EntryExit.Entry)
                };
                return currentParameters;
            }


            SwitchGradientForOppositeLines();

            var currentParameters = isGradientOfPreviousCurvePositive != isGradientOfFollowingCurvePositive
                ? AddEntryExit()
                : AddEntryOrExit();

            // Adding 1 when the following curve is a line makes the loop's increment skip that
            // line as well. An arc following the run is still intersected on the next pass.
            return (currentParameters, indexOfLastParallelCurve + (followingCurve is Arc2D ? 0 : 1));
        }

        private List<IntersectionParameter>
            CleanParameters(List<IntersectionParameter> parameters)
        {
            parameters = DeleteZeroParameters(parameters);
            return parameters;
        }

        private int GetIndexOfLastParallelCurve(ICurve2D compareCurve, List<ICurve2D> curves, int index)
        {
            // Advances while the next curve is collinear with compareCurve and returns the index
            // of the last such curve; if none follows, index is returned unchanged.
            while (index + 1 < curves.Count && CheckIfGradientAndYAreEqual(compareCurve, curves[index + 1]))
            {
                index++;
            }

            return index;
        }

        private bool CheckIfGradientAndYAreEqual(ICurve2D curve1, ICurve2D curve2)
        {
            // Only two lines can match. They must touch or overlap according to
            // AdvancedIntersection2DWithContacts and be parallel or opposite within 1e-10 rad. No
            // coordinate is compared separately, and any arc returns false.
            if (curve1 is Line2D line1 && curve2 is Line2D line2)
            {
                var intersection =
                    new AdvancedIntersection2DWithContacts(curve1, curve2, 1e-8);
                var angle = line1.Direction.EnclosedAngle(line2.Direction);
                return intersection.Parameter1.Any() && (Math.Abs(angle) < 1e-10 || Math.Abs(Math.PI - angle) < 1e-10);
            }

            return false;
        }

        /// <summary>
        /// Edits the list in place and returns it. Neighbours within 1e-8 with opposite labels
        /// cancel: 0.5 Entry, 0.500000005 Exit, 0.7 Entry leaves 0.7 Entry. Neighbours with equal
        /// labels are kept.
        /// </summary>
        private List<IntersectionParameter> DeleteZeroParameters(List<IntersectionParameter> parameters)
        {
            const double referenceTolerance = 1e-8;
            for (var i = 0; i < parameters.Count - 1; i++)
            {
                if (!(Math.Abs(parameters[i + 1].Parameter - parameters[i].Parameter) < referenceTolerance))
                    continue;
                if ((!Equals(EntryExit.Entry, parameters[i].EntryExit) ||
                     !Equals(EntryExit.Exit, parameters[i + 1].EntryExit)) &&
                    (!Equals(EntryExit.Exit, parameters[i].EntryExit) ||
                     !Equals(EntryExit.Entry, parameters[i + 1].EntryExit))) continue;
                // The later element is removed first so that parameters[i] still refers to the
                // earlier one.
                parameters.Remove(parameters[i + 1]);
                parameters.Remove(parameters[i]);
            }

            return parameters;
        }
    }
}
