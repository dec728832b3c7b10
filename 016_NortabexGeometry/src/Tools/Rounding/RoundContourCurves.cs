/*
 * Rounds a contour in fixed steps: it filters, sorts and orients the raw curves, replaces
 * curvatures tighter than the rounding radius with arcs, sorts again, and then rounds inner
 * corners with an open- or closed-profile rounder. Error is shared state: SortAndOrientCurves can
 * set it while returning an empty list, and Round checks it after each stage. RoundedCurves is
 * reset on every call and is filled only when every stage succeeds, so any failure leaves it
 * empty. ModificationDone collects changes from both the curvature and the corner stages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Enumeration;
using static Nortabex.Geometry.Core.Tools.MiscTools;
using Nortabex.Annotations;

namespace Nortabex.Geometry.Tools.Rounding
{
    [ExcludedFromCodeAnalysis]
    public class RoundContourCurves
    {
        public RoundContourCurves(
            List<IContourCurve> sortedProfile,
            double roundingRadius,
            bool compensationRight,
            TypeOfContour type,
            ISetDirectionStrategy setDirectionStrategy = null)
        {
            RawContour = sortedProfile;
            // The sign of the radius is dropped here; the compensation side comes only from
            // compensationRight.
            RoundingRadius = Math.Abs(roundingRadius);
            CompensationOnRightSide = compensationRight;
            TypeOfContour = type;
            SetDirectionStrategy = setDirectionStrategy ?? new SetDirectionDefault();
        }

        public RoundingError Error { get; private set; }

        public List<IContourCurve> RoundedCurves { get; private set; }

        public List<IContourCurve> RawContour { get; }

        public bool ModificationDone { get; private set; }

        public TypeOfContour TypeOfContour { get; }

        public ISetDirectionStrategy SetDirectionStrategy { get; }

        private double RoundingRadius { get; }

        private bool CompensationOnRightSide { get; }

        public void Round(bool breakAfterFirstModification = false)
        {
            RoundedCurves = new List<IContourCurve>();

            var sorted = SortAndOrientCurves(RawContour);
            // Gaps found by sorting have already set Error to ContourNotClosed. Empty input
            // returns here too, with Error left unchanged.
            if (sorted.Count <= 0)
            {
                return;
            }

            var roughENew = new ReplaceTooStrongCurvaturesWithArcs();

            var roughEnhanced = roughENew
                .ReplaceTooStrongCurvatures(sorted.OfType<ICurve>().ToList(), RoundingRadius)
                .OfType<IContourCurve>().ToList();

            if (roughENew.Error != CurvatureReplacingError.NoError)
            {
                Error = RoundingError.RoundingFailed;
                return;
            }

            // The arc replacement may change the curves, so they are sorted and oriented again; a
            // gap found here sets Error, which the next check catches.
            roughEnhanced = SortAndOrientCurves(roughEnhanced);

            ModificationDone = roughENew.ModificationDone;

            if (Error != RoundingError.NoError)
            {
                return;
            }

            // Round inner corners
            var rounder = TypeOfContour == TypeOfContour.Open ?
                (RoundInnerCorners)new RoundInnerCornersInOpenProfile(RoundingRadius) :
                new RoundInnerCornersInClosedProfile(RoundingRadius);

            if (breakAfterFirstModification)
            {
                rounder.RoundOnce(roughEnhanced);
            }
            else
            {
                rounder.Round(roughEnhanced);
            }

            ModificationDone = ModificationDone || rounder.ModificationDone;

            if (rounder.Error != InnerCornerRoundingError.NoError)
            {
                // Only RoundingFailed is carried over. Any other inner-corner error leaves Error
                // unchanged and RoundedCurves empty.
                if (rounder.Error == InnerCornerRoundingError.RoundingFailed)
                {
                    Error = RoundingError.RoundingFailed;
                }
            }
            else
            {
                // Because && binds tighter than ||, the result is reversed for open contours
                // compensated on the right and for closed contours compensated on the left. For
                // open contours this undoes the reversal made in SortAndOrientCurves.
                RoundedCurves = TypeOfContour == TypeOfContour.Open && CompensationOnRightSide
                    || TypeOfContour == TypeOfContour.Closed && !CompensationOnRightSide
                    ? rounder.RoundedProfile.ReverseList()
                    : rounder.RoundedProfile;
            }
        }

        private List<IContourCurve> SortAndOrientCurves(List<IContourCurve> curves)
        {
            // Only lines, arcs and B-splines take part; curves of any other type are dropped
            // without an error.
            curves = curves.Where(c => c is ContourLine || c is ContourArc || c is ContourBSpline).ToList();

            var sorter = new SortCurves(curves, TypeOfContour, SetDirectionStrategy);
            if (sorter.HasGaps)
            {
                Error = RoundingError.ContourNotClosed;
                return new List<IContourCurve>();
            }

            var sortedCurves = sorter.SortedCurves.OfType<IContourCurve>().ToList();

            // Closed contours get an explicit direction, Positive for right compensation and
            // Negative for left. Open contours keep the sorted order, or the reverse of it for
            // right compensation.
            return TypeOfContour == TypeOfContour.Closed
                ? SetDirectionStrategy.SetDirection(sortedCurves, CompensationOnRightSide ? Direction.Positive : Direction.Negative).ToList()
                : CompensationOnRightSide
                    ? sortedCurves.ReverseList()
                    : sortedCurves.ToList();
        }
    }
}
