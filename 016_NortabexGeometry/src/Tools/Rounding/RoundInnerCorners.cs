/*
 * Rounds the inner corners of a chain of curves with a fixed radius, and leaves the geometry of
 * each pass to a subclass's DoRounding. Round and RoundOnce reset the shared state, reject a
 * non-positive radius and call DoRounding; Round repeats the call while a pass reports a change,
 * so each pass works on the previous pass's output. A pass calls MakeIndexRoundingLists, then
 * CleanRoundingIntersections, then BuildRoundedInnerCorners for each inner-corner chain, and hands
 * its result to SetRoundedProfile, which also makes it the next input. An exception inside a pass
 * becomes RoundingFailed with an empty RoundedProfile.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Extensions;

#endregion

namespace Nortabex.Geometry.Tools.Rounding
{
    [ExcludedFromCodeAnalysis]
    public abstract class RoundInnerCorners
    {
        #region Fields

        /// <summary>
        /// Passed to every fillet construction and point-on-curve test here; the closure checks use
        /// the tighter 1e-10 instead.
        /// </summary>
        private const double Tolerance = 1e-8; 

        #endregion

        #region Properties

        /// <summary>
        /// Reset to NoError at the start of each Round or RoundOnce call; any other value ends
        /// Round's loop and makes both methods return false.
        /// </summary>
        public InnerCornerRoundingError Error { get; protected set; }

        public List<IPoint> InnerCornerPoints { get; protected set; }

        /// <summary>
        /// Empty whenever an error was recorded; otherwise the output of the latest successful
        /// pass.
        /// </summary>
        public List<ICurve> RoundedProfile { get; protected set; }

        public bool ModificationDone { get; private set; }

        /// <summary>
        /// Input of the next DoRounding pass: a copy of the caller's list at first, then replaced
        /// by each successful pass's result.
        /// </summary>
        protected List<ICurve> TemporaryRawCurves { get; set; }

        /// <summary>
        /// Counts passes that finished without throwing; subclasses test it against zero to
        /// recognise the first pass.
        /// </summary>
        protected int Iteration { get; private set; }

        private double Radius { get; }

        #endregion

        #region Abstract Method

        /// <summary>
        /// Must return true only when the pass changed the geometry without error, because Round
        /// keeps looping on true.
        /// </summary>
        protected abstract bool DoRounding();

        #endregion

        #region Constructors

        public RoundInnerCorners(double roundingRadius)
        {
            Radius = roundingRadius;
        }

        #endregion
 
        #region Public Methods

        /// <summary>
        /// Example: the first pass returns true (Iteration 1) and the second returns false
        /// (Iteration 2), so ModificationDone is true. If the first pass already returns false,
        /// Iteration is 1 and ModificationDone is false.
        /// </summary>
        public bool Round(List<ICurve> curves)
        {
            // State is reset before the radius test, so a rejected radius still leaves a fresh
            // Error and an empty RoundedProfile.
            InitVariables(curves);

            if (Radius <= 0)
            {
                Error = InnerCornerRoundingError.RadiusEqualsOrLessZero;
                return false;
            }

            var cornerRoundingDone = false;

            do
            {
                try
                {
                    cornerRoundingDone = DoRounding();
                    Iteration++;
                }
                catch (Exception)
                {
                    // Iteration is not incremented here; the changed Error ends the loop even if
                    // the previous pass set cornerRoundingDone.
                    Error = InnerCornerRoundingError.RoundingFailed;
                    RoundedProfile = new List<ICurve>();
                }
            }
            while (cornerRoundingDone && Error == InnerCornerRoundingError.NoError);

            ModificationDone = Iteration > 1;
            return Error == InnerCornerRoundingError.NoError;
        }

        /// <summary>
        /// Runs exactly one pass and does not feed its result into another pass.
        /// </summary>
        public bool RoundOnce(List<ICurve> curves)
        {
            InitVariables(curves);

            if (Radius <= 0)
            {
                Error = InnerCornerRoundingError.RadiusEqualsOrLessZero;
                return false;
            }

            try
            {
                ModificationDone = DoRounding();
                Iteration++;
            }
            catch (Exception)
            {
                Error = InnerCornerRoundingError.RoundingFailed;
                RoundedProfile = new List<ICurve>();
            }
            return Error == InnerCornerRoundingError.NoError;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Neighbouring pairs (end one above start, or end below start for the pair that wraps from
        /// the last curve to the first) whose join is not an inner corner are kept with a null
        /// rounding element. Every other pair, including pairs merged by
        /// CleanRoundingIntersections, gets a fillet of Radius. The first empty fillet sets
        /// RoundingFailed and stops the loop, so the returned list can be shorter than the index
        /// lists.
        /// </summary>
        public List<RoundedCorner> BuildRoundedInnerCorners(List<ICurve> innerCornerSegmentList, List<int> startElementIndex, List<int> endElementIndex, ref bool modificationDone)
        {
            var roundedInnerCorners = new List<RoundedCorner>();

            for (var index = 0; index < startElementIndex.Count; index++)
            {
                if (endElementIndex[index] - startElementIndex[index] == 1 || endElementIndex[index] < startElementIndex[index])
                {
                    if (!innerCornerSegmentList[startElementIndex[index]].InnerCornerTransition(innerCornerSegmentList[endElementIndex[index]]))
                    {
                        roundedInnerCorners.Add(new RoundedCorner(innerCornerSegmentList[startElementIndex[index]], null, innerCornerSegmentList[endElementIndex[index]]));
                        continue;
                    }
                }

                var roundedInnerCorner = RoundInnerCornerTools.RoundInnerCorner(innerCornerSegmentList[startElementIndex[index]], innerCornerSegmentList[endElementIndex[index]], Radius, Tolerance);

                if (!roundedInnerCorner.IsEmpty)
                {
                    modificationDone = true;
                    roundedInnerCorners.Add(roundedInnerCorner);
                }
                else
                {
                    Error = InnerCornerRoundingError.RoundingFailed;
                    break;
                }
            }
            return roundedInnerCorners;
        }

        /// <summary>
        /// The three lists stay parallel: entry i pairs curve startElementIndex[i] with
        /// endElementIndex[i] and holds their fillet in roundingElements[i]. Neighbouring fillets
        /// that overlap on their shared curve are merged into one fillet that skips that curve.
        /// </summary>
        public void CleanRoundingIntersections(List<ICurve> innerCornerSegment, ref List<ICurve> roundingElements, ref List<int> startElementIndex, ref List<int> endElementIndex)
        {
            var index = 0;
            // Only geometric closure is checked here, not whether the closing join is an inner
            // corner.
            var closedWithInnerCorner = innerCornerSegment.First().StartPoint.IsEqual(innerCornerSegment.Last().EndPoint, 1e-10);
            var ignoreWarpedIntersectionRounding = false;

            while (index < roundingElements.Count)
            {
                var nextLinearSegment = innerCornerSegment[endElementIndex[index]];
                var presentRoundingEndPoint=roundingElements[index].EndPoint;
                // The following fillet is the next entry, or entry 0 when the chain is closed;
                // otherwise the shared curve's end point is used, so the last fillet is tested
                // against the end of its curve.
                var nextStartRoundingPoint = index < roundingElements.Count - 1 ? roundingElements[index + 1].StartPoint : closedWithInnerCorner ? roundingElements[0].StartPoint : innerCornerSegment[endElementIndex[index]].EndPoint;
                var roundedCornerIsWarped = false;

                if (nextLinearSegment.IsPointOnCurve(presentRoundingEndPoint, out var params1, Tolerance) &&
                    nextLinearSegment.IsPointOnCurve(nextStartRoundingPoint, out var params2, Tolerance))
                {
                    // Both parameters lie along the shared curve; a next start before the present
                    // end means the fillets overlap. The 1e-12 margin keeps fillets that only
                    // touch from counting.
                    roundedCornerIsWarped = params2 < params1 - 1e-12;
                }
               
                if (!roundedCornerIsWarped)
                {
                    index++;
                    continue;
                }

                if (index < roundingElements.Count - 1) //normal case, start and end of rounding element inside inner corner segment
                {
                    // Example: pairs (0,1),(1,2),(2,3) overlapping at index 0 become (0,2),(2,3),
                    // and the fillet at index 0 is rebuilt between curves 0 and 2.
                    startElementIndex.RemoveAt(index + 1);
                    endElementIndex.RemoveAt(index);
                    roundingElements.RemoveAt(index);

                    roundingElements[index] = RoundInnerCornerTools.RoundInnerCorner(innerCornerSegment[startElementIndex[index]], innerCornerSegment[endElementIndex[index]], Radius, Tolerance).RoundingElement;
                }
                else if (closedWithInnerCorner)
                {
                    // The last entry takes entry 0's end curve and entry 0 is dropped; every entry
                    // shifts down by one, so the rebuilt fillet sits at index - 1.
                    endElementIndex[endElementIndex.Count - 1] = endElementIndex[0];

                    startElementIndex.RemoveAt(0);
                    endElementIndex.RemoveAt(0);
                    roundingElements.RemoveAt(0);

                    roundingElements[index - 1] = RoundInnerCornerTools.RoundInnerCorner(innerCornerSegment[startElementIndex[index - 1]], innerCornerSegment[endElementIndex[index - 1]], Radius, Tolerance).RoundingElement;
                }
                // After a merge the scan restarts at 0, because the new fillet may overlap its
                // neighbours; once only one fillet remains, later overlaps jump the scan to index
                // 2 instead.
                if (!ignoreWarpedIntersectionRounding)
                {
                    ignoreWarpedIntersectionRounding = roundingElements.Count == 1;
                    index = 0;
                }
                else
                {
                    index = 2;
                }
            }
        }

        /// <summary>
        /// Example: a chain of three curves gives pairs (0,1),(1,2), plus (2,0) when the chain
        /// closes with an inner corner at its start and end.
        /// </summary>
        public void MakeIndexRoundingLists(List<ICurve> innerCornerSegment, out List<int> startElementIndex, out List<int> endElementIndex, out List<ICurve> roundingElements)
        {
            startElementIndex = new List<int>();
            endElementIndex = new List<int>();
            roundingElements = new List<ICurve>();

            for (var index = 0; index < innerCornerSegment.Count-1; index++)
            {
                startElementIndex.Add(index);
                endElementIndex.Add(index + 1);
                roundingElements.Add(RoundInnerCornerTools.RoundInnerCorner(innerCornerSegment[index], innerCornerSegment[index + 1], Radius, Tolerance).RoundingElement);
            }

            if (InnerCornerSegementIsClosedAndHasInnerCornerAtStartEnd(innerCornerSegment))
            {
                var index = innerCornerSegment.Count - 1;
                startElementIndex.Add(index);
                endElementIndex.Add(0);
              
                roundingElements.Add(RoundInnerCornerTools.RoundInnerCorner(innerCornerSegment[index], innerCornerSegment[0], Radius, Tolerance).RoundingElement);
            }
        }

        public bool InnerCornerSegementIsClosedAndHasInnerCornerAtStartEnd(List<ICurve> innerCornerSegment)
        {
            return innerCornerSegment.First().StartPoint.IsEqual(innerCornerSegment.Last().EndPoint, 1e-10) && innerCornerSegment.Last().InnerCornerTransition(innerCornerSegment.First());
        }

        /// <summary>
        /// The result is copied into two separate lists, so the next pass's input and the published
        /// RoundedProfile can change independently.
        /// </summary>
        protected void SetRoundedProfile(List<ICurve> roundedProfile)
        {
            if (Error != InnerCornerRoundingError.NoError)
            {
                RoundedProfile = new List<ICurve>();
                return;
            }

            TemporaryRawCurves = new List<ICurve>(roundedProfile);
            RoundedProfile = new List<ICurve>(roundedProfile);
        }

        /// <summary>
        /// Copies the caller's list so that passes never add to or remove from it.
        /// </summary>
        private void InitVariables(List<ICurve> curves)
        {
            Error = InnerCornerRoundingError.NoError;
            InnerCornerPoints = new List<IPoint>();
            RoundedProfile = new List<ICurve>();
            
            Iteration = 0;
            TemporaryRawCurves = new List<ICurve>(curves);
        }

        #endregion
    }
}
