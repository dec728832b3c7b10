/*
 * Checks a closed machining contour and prepares the result lists that a concrete verifier fills
 * for the selected control unit. Verify first runs the PreVerify hook and resets the result lists.
 * It then checks for an empty contour, unsupported curve types and gaps, setting Error and
 * stopping at the first failure. Finally it smooths joins between B-splines and hands off to the
 * Heidenhain, Fanuc or general check. Derived classes share the contour, the result lists and
 * Error through protected setters. The helpers remap index lists between NC curves and tool-path
 * curves, test for self-intersection, and remove or replace arcs sized to the tool.
 */
using Nortabex.Geometry.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Core.Interfaces;
using Nortabex.OCCTools.Collections;
using Nortabex.OCCTools.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Extensions;
using GeomAbs;
using Nortabex.Geometry.Common;

namespace Nortabex.OCCTools.NCGeneration
{
	public abstract class VerifierBase
	{
		/// <summary>
		/// An angular tolerance of 0.01 degrees, held in radians.
		/// </summary>
		protected double CriticalAngle = ToolCollection.TCMath.MathHelper.DegreeToRad(0.01);
		protected double ToolDiameter;

		public enum VerifierError
		{
			NoError	= 0,
			NoToolDefined = 1,
			NoElements = 2,
			InvalidElements = 3,
			ContourNotClosed = 4,
			RotationCenterOutsideOfContour = 5,
			SortingContourFailed = 6,
			Selfintersection = 7,
			RoundingSplinesFailed = 8,
			InnerCorners = 9,
			InnerCornerDetectionFailed = 10,
			NotTangential = 11,
			NoStartPointFound = 12,
			RotationAxisOutsideWorkpiece = 13,
			StartOrEndElementNotALine = 14,
			NoHorizontalOrVerticalStartOrEnd = 15,
			UnknownError = 16,
			NoContactAtStartPoint = 17,
			NoContactAtEndPoint = 18,
			GrindingWheelTooLarge = 19,
			PrePositionGreaterEqualSafetyPosition = 20,
			StartAllowanceGreaterEqualPrePosition = 21,
			CuttingRadiusGreaterThanPrePosition = 22,
			IntersectionBetweenStartEndProfile = 23,
			CreatingOffsetContourForEndAllowanceFailed = 24,
			ProfileTooShort = 25,
            InfeedAmountLessOrEqualZero = 26
        }

		public List<ContourCurve> ContourCurves { get; protected set; }
		public List<ContourCurve> TempTCPTrackContourCurves { get; protected set; }
		public VerifierError Error { get; protected set; }
		public ControlUnitType ControlUnit { get; protected set; }
		public List<ContourCurve> RearrangedContourCurves { get; protected set; }
		public NCCurveList NCCurves { get; protected set; }
		public List<GeomAdaptor.GeomAdaptor_Curve> TCPTrackCurves { get; protected set; }
		/// <summary>
		/// The helper methods below treat an entry of -1 as having no counterpart. DeleteToolArcs
		/// removes entries here at the same index it removes from its curve list.
		/// </summary>
		public List<int> TCPTrackCorrespondingNCIndex { get; protected set; }

		protected virtual void VerifyHeidenhain() { }
		protected virtual void VerifyFanuc() { }
		protected abstract void VerifyGeneral();

		/// <summary>
		/// With this default, Verify calls VerifyHeidenhain unless ControlUnit is changed.
		/// </summary>
		public VerifierBase()
		{
			ControlUnit = ControlUnitType.HeidenhainGRINDplusIT_1000;
		}

		/// <summary>
		/// The default does nothing. An override can set Error, and Verify then returns before any
		/// result list is recreated.
		/// </summary>
		protected virtual void PreVerify()
		{
			return;
		}

		/// <summary>
		/// Error is reset before PreVerify, so a failure from an earlier run cannot stop this one.
		/// ContourCurves must be set before this call, or its Count throws. A ControlUnit that
		/// matches none of the branches below gets no control-specific check and keeps NoError.
		/// </summary>
		public void Verify()
		{
			global::System.GC.Collect();
			global::System.GC.WaitForPendingFinalizers();

			Error = VerifierError.NoError;
			PreVerify();
			if(Error != VerifierError.NoError)
				return;

			RearrangedContourCurves = new List<ContourCurve>();
			NCCurves = new NCCurveList();
			TCPTrackCurves = new List<GeomAdaptor.GeomAdaptor_Curve>();
			TempTCPTrackContourCurves = new List<ContourCurve>();
			TCPTrackCorrespondingNCIndex = new List<int>();

			if (ContourCurves.Count == 0)
			{
				Error = VerifierError.NoElements;
				return;
			}
			// Abbruch, falls sonstige Elemente vorkommen
			if (ContourCurvesHaveInvalidElements())
			{
				Error = VerifierError.InvalidElements;
				return;
			}
			// Abbruch, falls die Kontur nicht geschlossen ist (Gap)
			if(HasGaps())
			{
				Error = VerifierError.ContourNotClosed;
				return;
			}

			// This runs only after the gap check passes, so the control-specific checks see the
			// smoothed joins.
			SmoothSplineTransition();

			if (ControlUnit == ControlUnitType.HeidenhainGRINDplusIT_1000 || ControlUnit == ControlUnitType.HeidenhainGRINDplus_H640_1 ||  ControlUnit == ControlUnitType.HeidenhainGRINDplus_H640_17)
				VerifyHeidenhain();
			else if (ControlUnit == ControlUnitType.Fanuc31i_300 || ControlUnit == ControlUnitType.Fanuc31i_400)
				VerifyFanuc();
			else if (ControlUnit == ControlUnitType.General)
				VerifyGeneral();
		}

		protected abstract bool ContourCurvesHaveInvalidElements();

		protected abstract bool HasGaps();

        /// <summary>
        /// Adds shiftValue to every entry except -1; for example [0,-1,2] shifted by 3 becomes
        /// [3,-1,5].
        /// </summary>
        public List<int> ShiftCorrespondingList(List<int> values, int shiftValue)
        {
            // The list is shifted in place, as the callers expect, and returned.
            for (int i = 0; i < values.Count; i++)
            {
                if (values[i] != -1)
                {
                    values[i] += shiftValue;
                }
            }

            return values;
        }

        /// <summary>
        /// The last entry that is not -1 serves as max. Entries are read back to front and each
        /// becomes its distance to max, with -1 kept. For example [0,1,-1,2] gives max 2 and then
        /// [0,-1,1,2]. An empty list, or one holding only -1, drives j below zero and throws.
        /// </summary>
        public List<int> ReverseCorrespondingList(List<int> values)
        {
            List<int> retValue = new List<int>();

            int j = values.Count - 1;
            while(values[j] == -1)
            {
                j--;
            }
            int max = values[j];

            // Swich elements
            for (int i = values.Count - 1; i >= 0; i--)
            {
                if (values[i] != -1)
                {
                    retValue.Add(Math.Abs(values[i] - max));
                }
                else
                {
                    retValue.Add(-1);
                }
            }

            return retValue;
        }

        /// <summary>
        /// Inverts a mapping: for each i below numberOfElements it stores the first position where
        /// value i occurs, or -1. For example [1,2,-1] with 3 gives [-1,0,1].
        /// </summary>
        public List<int> SwitchCorrespondingList(List<int> values, int numberOfElements)
        {
            List<int> retValue = new List<int>();

            for (int i = 0; i < numberOfElements; i++)
            {
                if(values.IndexOf(i) != -1)
                {
                    retValue.Add(values.IndexOf(i));
                }
                else
                {
                    retValue.Add(-1);
                }
            }

            return retValue;
        }

		/// <summary>
		/// B-splines are split into points with a 0.1 degree angle setting and joined as lines; all
		/// other curves are passed as they are to the 2D self-intersection test.
		/// </summary>
		protected bool Selfintersection(List<ContourCurve> curves)
		{
			List<GeomAdaptor.GeomAdaptor_Curve> cons = new List<GeomAdaptor.GeomAdaptor_Curve>();
			foreach (var item in curves)
			{
				if (item.Curve.GaCurve.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_BSplineCurve)
				{
					List<GeomAdaptor.GeomAdaptor_Curve> lines = GeomAdaptorToolCollection.Default.ConvertPointsToLines(GeomAdaptorToolCollection.Default.SplitCurveToPoints_Angle(item.Curve.GaCurve, ToolCollection.TCMath.MathHelper.DegreeToRad(0.1)));
					cons.AddRange(lines);
				}
				else
					cons.Add(item.Curve.GaCurve);

			}
			return GeomAdaptorToolCollection.Default.SelfIntersection2D(cons);
		}

		/// <summary>
		/// Each neighbouring pair in which both curves are B-splines is smoothed. The pair of the
		/// last and first curve is included because the contour is closed; a single curve is left
		/// alone.
		/// </summary>
		protected void SmoothSplineTransition()
		{
			if (ContourCurves.Count > 1)
			{
				GeomAdaptorToolCollection gtc = new GeomAdaptorToolCollection();

				GeomAdaptor.GeomAdaptor_Curve curve1, curve2;
				for (int i = 0; i < ContourCurves.Count - 1; i++)
				{
					curve1 = ContourCurves[i].Curve.GaCurve;
					curve2 = ContourCurves[i + 1].Curve.GaCurve;
					if (curve1.GetCurveType() == GeomAbs_CurveType.GeomAbs_BSplineCurve && curve2.GetCurveType() == GeomAbs_CurveType.GeomAbs_BSplineCurve)
						gtc.SmoothSplineTransition(ref curve1, ref curve2);
				}
				// letzten Kontur mit der ersten vernünfig schließen
				curve1 = ContourCurves[ContourCurves.Count - 1].Curve.GaCurve;
				curve2 = ContourCurves[0].Curve.GaCurve;
				if (curve1.GetCurveType() == GeomAbs_CurveType.GeomAbs_BSplineCurve && curve2.GetCurveType() == GeomAbs_CurveType.GeomAbs_BSplineCurve)
					gtc.SmoothSplineTransition(ref curve1, ref curve2);
			}
		}

		/// <summary>
		/// Only interior curves are tested, so the first and last curve are never removed.
		/// </summary>
		protected List<ContourCurve> DeleteToolArcs(List<ContourCurve> ncCurves, double cuttingDiameter, bool innerCornerOnLeftSide = true)
		{
			for (int i = 1; i < ncCurves.Count - 1; i++)
			{
				// An arc counts as a tool arc when its radius equals half the cutting diameter
				// within 1e-08 and no arc in ContourCurves has its centre at the same point.
				if (ncCurves[i].Curve is Arc && Math.Abs(((Arc)ncCurves[i].Curve).Radius - cuttingDiameter / 2.0) < 1e-08 && ContourCurves.Count(c => c.Curve is Arc && ((Arc)c.Curve).Axis.Location.Distance(((Arc)ncCurves[i].Curve).Axis.Location) < 1e-08) == 0)
				{
					var t = Nortabex.Geometry.Core.Tools.CloseTools.CloseGapBetweenCurvesWithBestStrategy(ncCurves[i - 1].ConvertToIContourCurve(), ncCurves[i + 1].ConvertToIContourCurve());

					if (t.Item1 != null)
					{
						// The arc is removed only when closing the gap returns exactly one curve
						// for each neighbour.
						if (t.Item1.Count == 1 && t.Item2.Count == 1)
						{
							ncCurves.RemoveAt(i);
							// Removing the index entry at the same position keeps it aligned with
							// ncCurves, so this list needs at least i+1 entries.
							TCPTrackCorrespondingNCIndex.RemoveAt(i);
							// The neighbours are rebuilt from the closing result and take its feed
							// and B angle.
							ncCurves[i - 1] = new ContourCurve((CurveBase)t.Item1[0], ((IContourCurve)t.Item1[0]).Feed, ((IContourCurve)t.Item1[0]).BAngle);
							ncCurves[i] = new ContourCurve((CurveBase)t.Item2[0], ((IContourCurve)t.Item2[0]).Feed, ((IContourCurve)t.Item2[0]).BAngle);
						}
					}
				}
			}

			return ncCurves;
		} 

		/// <summary>
		/// A curve counts when its type is not contained in invalidTypes. The method returns true
		/// at the first such curve and false for an empty contour.
		/// </summary>
		protected bool HasInvalidElements(List<ContourCurve> contourCurves, List<GeomAbs.GeomAbs_CurveType> invalidTypes)
		{
			foreach (var cc in contourCurves)
			{
				if(!invalidTypes.Contains(cc.Curve.GaCurve.GetCurveType()))
				{
					return true;
				}
			}

			return false;
		}

		protected List<ContourCurve> ReplaceTooSmallArcs(List<ContourCurve> ncCurves, double cuttingDiameter, Direction directionOfArcToBeReplaced)
		{
			// The radius limit is half the cutting diameter plus 0.0005, for example 5.0005 for a
			// diameter of 10. When no replacement is made, the input list is returned unchanged.
			SmallArcHandlerContourCurves sach = new SmallArcHandlerContourCurves(ncCurves, cuttingDiameter / 2.0 + 0.0005, directionOfArcToBeReplaced, false);

			if (sach.ReplaceTooSmallArcs())
				return sach.ModifiedContour;
			else
				return ncCurves;
		}
	}
}
