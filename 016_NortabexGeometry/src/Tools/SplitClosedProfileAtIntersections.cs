/*
 * Splits a closed chain of sorted curves into separate parts at the points where the chain crosses
 * itself, working in 2D. The constructor runs the whole split at once, so SplitParts is ready as
 * soon as the object is built. MakeSplitParts walks from a start point to an end point. At the
 * first crossing in between, it recurses into the loop bounded by that crossing's lower and higher
 * points as a new part. It then adds the curves up to the crossing to the part being built and
 * continues from the higher point. The walk begins and ends at pseudo-points placed at the start
 * of the first curve and the end of the last curve.
 */
using System;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Core;
using System.Collections.Generic;
using Nortabex.Geometry2D.Extensions;

namespace Nortabex.Geometry.Tools
{
	public class SplitClosedProfileAtIntersections
	{
		public SplitClosedProfileAtIntersections(List<ICurve> sortedCurves)
		{
			SortedCurves = sortedCurves;
			Split();
		}

		public List<List<ICurve>> SplitParts { get; private set; }

		private List<ICurve> SortedCurves { get; }

		private List<IntersectionPointDouble> IntersectionPoints { get; set; }

		private void Split()
		{
			SplitParts = new List<List<ICurve>>();
			IntersectionPoints = SplitClosedProfileAtIntersectionsTools.FindIntersectionPoints(SortedCurves.ToList().CreateCurves2D());
			try
			{
				MakeSplitParts(GetFirstIntersectionPoint(), GetLastIntersectionPoint(), new List<ICurve>());
			}
			catch
			{
			}
		}

		private IntersectionPoint GetFirstIntersectionPoint()
		{
			// Pseudo intersection point at the start parameter of the first curve. It is used as
			// the walk's starting bound.
			return new IntersectionPoint
			{
				Index = 0,
				Parameter = SortedCurves[0].Start,
				CorrespondingCurve = Curve2DFactory.CreateCurve2D(SortedCurves[0])
			};
		}

		private IntersectionPoint GetLastIntersectionPoint()
		{
			// Pseudo intersection point at the end parameter of the last curve. It is used as the
			// walk's final bound.
			return new IntersectionPoint
			{
				Index = SortedCurves.Count - 1,
				Parameter = SortedCurves[SortedCurves.Count - 1].End,
				CorrespondingCurve = Curve2DFactory.CreateCurve2D(SortedCurves[SortedCurves.Count - 1])
			};
		}

		private void MakeSplitParts(IntersectionPoint start, IntersectionPoint end, List<ICurve> curves)
		{
			var nextIntersectionPoint = GetNextIntersectionPoint(start, end);

			if (NoIntersectionPointBetweenStartEnd(nextIntersectionPoint))
			{
				AddCurvesBetween();
			}
			else
			{
				TurnLeftThanRight();
			}

			// Recursion can leave empty lists behind, for example a loop with no curves between
			// its points, so they are filtered out after each call.
			SplitParts = SplitParts.Where(x => x.Count > 0).ToList();

			void AddCurvesBetween()
			{
				SortedCurves[start.Index].Parameter(start.Point.ToPoint(), out var startParameter);
				SortedCurves[end.Index].Parameter(end.Point.ToPoint(), out var endParameter);
				var curvesBetween = SplitClosedProfileAtIntersectionsTools.GetCurvesBetween(SortedCurves, (start.Index, startParameter), (end.Index, endParameter));

				// An empty accumulator means this span is a loop of its own and becomes a separate
				// part. Otherwise the span extends the part that the caller is building.
				if (curves.Count == 0)
				{
					SplitParts.Add(curvesBetween);
					return;
				}

				curves.AddRange(curvesBetween);
			}

			void TurnLeftThanRight()
			{
				// This must be checked before TurnRight fills the list. The list is added by
				// reference, so it holds every curve appended by the deeper calls when it is
				// stored.
				var newPart = curves.Count == 0;

				TurnLeft(nextIntersectionPoint);
				TurnRight();

				if (newPart)
				{
					SplitParts.Add(curves);
				}
			}

			void TurnRight()
			{
				SortedCurves[start.Index].Parameter(start.Point.ToPoint(), out var startParameter);
				SortedCurves[nextIntersectionPoint.LowerPoint.Index].Parameter(nextIntersectionPoint.LowerPoint.Point.ToPoint(), out var endParameter);
				var curvesBetween = SplitClosedProfileAtIntersectionsTools.GetCurvesBetween(SortedCurves, (start.Index, startParameter), (nextIntersectionPoint.LowerPoint.Index, endParameter));

				curves.AddRange(curvesBetween);

				// The walk jumps across the crossing to its higher point and keeps appending to
				// the same part until it reaches end.
				MakeSplitParts(nextIntersectionPoint.HigherPoint, end, curves);
			}
		}

		private void TurnLeft(IntersectionPointDouble nextIntersectionPoint)
		{
			MakeSplitParts(nextIntersectionPoint.LowerPoint, nextIntersectionPoint.HigherPoint, new List<ICurve>());
		}

		private IntersectionPointDouble GetNextIntersectionPoint(IntersectionPoint start, IntersectionPoint end)
		{
			// Picks the first crossing whose lower point lies strictly after start and strictly
			// before end. Points are compared by curve index first and parameter second. This
			// relies on IntersectionPoints being ordered along the chain.
			return IntersectionPoints.FirstOrDefault(item => (item.LowerPoint.Index == start.Index && item.LowerPoint.Parameter > start.Parameter ||
			                                                  item.LowerPoint.Index > start.Index) &&
			                                                 (item.LowerPoint.Index < end.Index ||
			                                                  item.LowerPoint.Index == end.Index && item.LowerPoint.Parameter < end.Parameter));
		}

		private bool NoIntersectionPointBetweenStartEnd(IntersectionPointDouble nextIntersectionPoint)
		{
			return nextIntersectionPoint == null || nextIntersectionPoint.LowerPoint.Index == 0 && Math.Abs(nextIntersectionPoint.LowerPoint.Parameter - nextIntersectionPoint.LowerPoint.StartParameter()) < -14 &&
			       nextIntersectionPoint.HigherPoint.Index == 0 && Math.Abs(nextIntersectionPoint.HigherPoint.Parameter - nextIntersectionPoint.HigherPoint.StartParameter()) < -14;
		}
	}
}
