/*
 * Rounds a chain of lines, arcs and B-splines so that no part is tighter than the rounding radius.
 * The constructor only stores settings, and Round does the work. Round sorts and orients the
 * curves and replaces curvatures that are too strong with arcs. It then sorts again and rounds
 * inner corners with the closed or open variant. Finally it reverses the result depending on
 * contour type and compensation side. Any early return leaves RoundedCurves empty, and Error is
 * set only for a gap or a failed rounding step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Enumeration;

namespace Nortabex.Geometry.Tools.Rounding {

	[ExcludedFromCodeAnalysis]
	public class RoundCurves {

		public RoundCurves(List<ICurve> sortedProfile, double roundingRadius, bool compensationRight, TypeOfContour type,
			ISetDirectionStrategy setDirectionStrategy = null) {
			RawContour = sortedProfile;
			RoundingRadius = Math.Abs(roundingRadius);
			CompensationOnRightSide = compensationRight;
			TypeOfContour = type;
			SetDirectionStrategy = setDirectionStrategy ?? new SetDirectionDefault();
		}

		public RoundingError Error { get; private set; }
		public List<ICurve> RoundedCurves { get; private set; }
		public List<ICurve> RawContour { get; }
		public bool ModificationDone { get; private set; }
		public TypeOfContour TypeOfContour { get; }
		public ISetDirectionStrategy SetDirectionStrategy { get; }
		private double RoundingRadius { get; }
		private bool CompensationOnRightSide { get; }

		public void Round(bool breakAfterFirstModification = false) {
			RoundedCurves = new List<ICurve>();

			List<ICurve> curves = SortAndOrientCurves(RawContour);
			// An empty list comes either from a gap, which has set Error to ContourNotClosed, or
			// from there being no line, arc or B-spline at all, in which case Error stays
			// unchanged.
			if (curves.Count <= 0) {
				return;
			}

			ReplaceTooStrongCurvaturesWithArcs roundHighCurvedCurves = new ReplaceTooStrongCurvaturesWithArcs();
			List<ICurve> profileWithoutTooStrongCurvatures = roundHighCurvedCurves.ReplaceTooStrongCurvatures(curves, RoundingRadius);

			if (roundHighCurvedCurves.Error != CurvatureReplacingError.NoError) {
				Error = RoundingError.RoundingFailed;
				return;
			}

			// If there was really a roundBSplines done, order curves again.
			profileWithoutTooStrongCurvatures = SortAndOrientCurves(profileWithoutTooStrongCurvatures);

			// ReSharper disable once RedundantAssignment
			ModificationDone = roundHighCurvedCurves.ModificationDone;

			// This catches a gap found by the second SortAndOrientCurves call after curvature
			// replacement.
			if (Error != RoundingError.NoError) {
				return;
			}

			RoundInnerCorners roundInnerCorners = TypeOfContour == TypeOfContour.Closed
				? (RoundInnerCorners) new RoundInnerCornersInClosedProfile(RoundingRadius)
				: new RoundInnerCornersInOpenProfile(RoundingRadius);

			// RoundOnce is used when the caller only needs one modification, for example to test
			// whether rounding is needed, and Round is used otherwise.
			if (breakAfterFirstModification) {
				roundInnerCorners.RoundOnce(profileWithoutTooStrongCurvatures);
			} else {
				roundInnerCorners.Round(profileWithoutTooStrongCurvatures);
			}

			ModificationDone = ModificationDone || roundInnerCorners.ModificationDone;

			if (roundInnerCorners.Error == InnerCornerRoundingError.RoundingFailed) {
				Error = RoundingError.RoundingFailed;
				return;
			}

			// Inner-corner errors other than RoundingFailed end the run with RoundedCurves empty
			// and Error unchanged.
			if (roundInnerCorners.Error != InnerCornerRoundingError.NoError) {
				return;
			}

			// reverse curves
			RoundedCurves = TypeOfContour == TypeOfContour.Open && CompensationOnRightSide ||
			                TypeOfContour == TypeOfContour.Closed && !CompensationOnRightSide
				? roundInnerCorners.RoundedProfile.ReverseList()
				: roundInnerCorners.RoundedProfile;
		}

		/// <summary>
		/// Curves of any other type are dropped silently before sorting.
		/// </summary>
		private List<ICurve> SortAndOrientCurves(List<ICurve> curves) {
			// only arcs, lines and b-splines are valid curves for rounding
			curves = curves.Where(c => c is Line || c is Arc || c is BSpline).ToList();

			// create right direction and get only one endCurve
			SortCurves sortCurves = new SortCurves(curves, TypeOfContour, SetDirectionStrategy);

			if (sortCurves.HasGaps) {
				Error = RoundingError.ContourNotClosed;
				return new List<ICurve>();
			}

			List<ICurve> sortedCurves = sortCurves.SortedCurves;

			// set direction
			if (TypeOfContour == TypeOfContour.Closed) {
				// Closed contours get clockwise orientation for right-side compensation and
				// counter-clockwise orientation for left-side compensation.
				return
					SetDirectionStrategy.SetDirection(sortedCurves, CompensationOnRightSide ? Direction.ClockWise : Direction.CounterClockWise);
			}

			// reverse curves
			return CompensationOnRightSide ? sortedCurves.ReverseList() : sortedCurves;
		}
	}
}
