/*
 * Offsets a chain of curves by a fixed distance and inserts corner geometry wherever two
 * neighbouring curves do not meet smoothly. CorrespondingIndex runs parallel to the offset list
 * and gives, for each output curve, the index of its source curve, or -1 for a connection arc.
 * Every add or remove keeps the two lists aligned. A negative offset is handled by reversing the
 * input and offsetting by the absolute value, then reversing the output and its index list back.
 * Polyline parts are offset as whole groups by the factory. A part that wraps past the end of the
 * list is offset first, and the output is then rotated to begin at curve 0.
 */
using System;
using System.Collections.Generic;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using System.Linq;
using Nortabex.Geometry.Extensions;

namespace Nortabex.Geometry.Tools.Offset
{
	[ExcludedFromCodeAnalysis]
	public class ToolOffset
	{
		private double _liftValue;
		private readonly List<ICurve> _curvesWithNoInnerCorners;
		private readonly bool _negativeOffset;

		public ToolOffset(List<ICurve> curvesWithNoInnerCorners, double offset, double liftValue, OffsetCurveFactory offsetCurveFactory)
		{
			_negativeOffset = offset < 0;
			_curvesWithNoInnerCorners =
				_negativeOffset ? curvesWithNoInnerCorners.ReverseList() : new List<ICurve>(curvesWithNoInnerCorners);
			Offset = Math.Abs(offset);
			LiftValue = liftValue;
			OffsetCurveFactory = offsetCurveFactory;
		}

		public double Offset { get; }

		/// <summary>
		/// Clamped to the range [0, 1]. CornerOffset relies on this range to split each corner
		/// between straight extensions and an arc.
		/// </summary>
		public double LiftValue
		{
			get => _liftValue;
			private set
			{
				_liftValue = value;
				if (_liftValue < 0)
				{
					_liftValue = 0;
				}

				if (_liftValue > 1)
				{
					_liftValue = 1;
				}
			}
		}

		public List<int> CorrespondingIndex { get; private set; }

		private OffsetCurveFactory OffsetCurveFactory { get; }

		private List<ICurve> OffsetCurves { get; set; }

		public List<ICurve> GetToolOffsetCurves()
		{
			CorrespondingIndex = new List<int>();
			OffsetCurves = new List<ICurve>();

			var closedProfile = _curvesWithNoInnerCorners.Last().EndPoint.IsEqual(_curvesWithNoInnerCorners.First().StartPoint);
			// Each tuple holds the start and end indices of one polyline part. The tuples are
			// sorted by start index.
			var polylineParts = _curvesWithNoInnerCorners.GetStartEndIndexOfPolylineParts().OrderBy(p => p.Item1).ToList();
			var indexOfStartPolyline = GetIndexOfStartPolyline(polylineParts);

			int startIndex = 0;
			int endIndex = _curvesWithNoInnerCorners.Count;
			AddStartOffsetPolyline(polylineParts, indexOfStartPolyline, ref startIndex, ref endIndex);

			var addLastOffsetCurve = true;
			// The final curve is excluded here because no corner is needed after it inside the
			// loop. It is added after the loop unless a polyline part already covered it.
			for (var i = startIndex; i < endIndex - 1; i++)
			{
				if (polylineParts.Count(p => p.Item1 == i) > 0)
				{
					var part = polylineParts[polylineParts.FindIndex(p => p.Item1 == i)];
					var curves = OffsetCurveFactory.GetPolylineOffsetCurves(_curvesWithNoInnerCorners.GetRange(part.Item1, part.Item2 - part.Item1 + 1), Offset);
					for (var j = part.Item1; j <= part.Item2; j++)
					{
						OffsetCurves.Add(curves[j - part.Item1]);
						CorrespondingIndex.Add(j);
					}

					// Skips past the rest of the polyline part. The loop's i++ then resumes at the
					// first curve after the part.
					i = part.Item2;
					addLastOffsetCurve = !(i == endIndex - 1);
				}
				else
				{
					AddOffsetCurve(i);
				}

				if (i < endIndex - 1)
				{
					AddCornerIfNoSteadyTransition(i, i + 1);
				}
			}

			if (addLastOffsetCurve)
			{
				AddOffsetCurve(endIndex - 1);
			}

			if (closedProfile)
			{
				// Closes the profile. When a wrapped part exists, endIndex is that part's start,
				// so the last corner joins the loop's final curve to the wrapped part.
				AddCornerIfNoSteadyTransition(endIndex - 1, startIndex == 0 ? 0 : endIndex);
			}

			if (indexOfStartPolyline > -1)
			{
				// The wrapped part was emitted first, starting with its tail curves (Item1 to
				// Count-1). Moving that many entries to the end makes the output start at curve 0.
				// Example: 10 curves with part (8,1) are emitted as 8,9,0,1,...,7. After the
				// rotation the order is 0,1,...,7,8,9.
				var indexOffset = _curvesWithNoInnerCorners.Count - polylineParts[indexOfStartPolyline].Item1;
				OffsetCurves.AddRange(OffsetCurves.GetRange(0, indexOffset));
				CorrespondingIndex.AddRange(CorrespondingIndex.GetRange(0, indexOffset));
				OffsetCurves.RemoveRange(0, indexOffset);
				CorrespondingIndex.RemoveRange(0, indexOffset);
			}

			PostProcessingOfOffsetCurves(closedProfile);

			if (_negativeOffset)
			{
				CorrespondingIndex = CorrespondingIndex.ChangeDirection();
			}

			return !_negativeOffset ? OffsetCurves : OffsetCurves.ReverseList();
		}

		private int GetIndexOfStartPolyline(List<Tuple<int, int>> polylineParts)
		{
			if (polylineParts.Count <= 0)
			{
				return -1;
			}

			// A part whose end index is below its start index wraps past the end of the list.
			// Returns -1 if no part wraps.
			return polylineParts.IndexOf(polylineParts.FirstOrDefault(p => p.Item2 < p.Item1));
		}

		private void AddStartOffsetPolyline(List<Tuple<int, int>> polylineParts, int indexOfStartPolyline, ref int startIndex, ref int endIndex)
		{
			if (indexOfStartPolyline >= 0)
			{
				var curvePart = polylineParts[indexOfStartPolyline];
				// The main loop then runs from the curve after this part's end up to the curve
				// before its start.
				startIndex = curvePart.Item2;
				endIndex = curvePart.Item1;

				// Builds the wrapped sequence in path order: from Item1 to the list end, then from
				// 0 to Item2.
				var curves = _curvesWithNoInnerCorners.GetRange(curvePart.Item1, _curvesWithNoInnerCorners.Count - curvePart.Item1);
				curves.AddRange(_curvesWithNoInnerCorners.GetRange(0, curvePart.Item2 + 1));

				var index = endIndex;
				foreach (var offsetCurve in new OffsetCurveFactory(new NoOffsetFeedScaling()).GetPolylineOffsetCurves(curves, Offset))
				{
					OffsetCurves.Add(offsetCurve);
					// Index wraps around. With 10 curves and part (8,1) the recorded indices are
					// 8, 9, 0, 1.
					CorrespondingIndex.Add(index < _curvesWithNoInnerCorners.Count ? index : index - _curvesWithNoInnerCorners.Count);
					index++;
				}

				if (startIndex < _curvesWithNoInnerCorners.Count - 1)
				{
					AddCornerIfNoSteadyTransition(startIndex, startIndex + 1);
				}

				startIndex++;
			}
		}

		private void AddOffsetCurve(int indexCurve)
		{
			OffsetCurves.Add(OffsetCurveFactory.GetOffsetCurve(_curvesWithNoInnerCorners[indexCurve], Offset));
			CorrespondingIndex.Add(indexCurve);
		}

		private void AddCornerIfNoSteadyTransition(int indexCurve1, int indexCurve2)
		{
			var curve1 = _curvesWithNoInnerCorners[indexCurve1];
			var curve2 = _curvesWithNoInnerCorners[indexCurve2];

			const double angleAcceptance = 0.001 * Math.PI / 180;
			var cornerOffset = new CornerOffset(Offset, LiftValue);
			// Corners only get extra geometry when the transition angle is above 0.001 degrees.
			// Smooth joins add nothing.
			if (curve1.TransitionAngle(curve2) > angleAcceptance)
			{
				var cornerOffsetCurves = cornerOffset.GetCornerOffsetCurves(curve1, curve2);
				if (cornerOffsetCurves.OffsetCurve1 != null)
				{
					OffsetCurves.Add(cornerOffsetCurves.OffsetCurve1);
					CorrespondingIndex.Add(indexCurve1);
				}

				if (cornerOffsetCurves.Connection != null)
				{
					OffsetCurves.Add(cornerOffsetCurves.Connection);
					CorrespondingIndex.Add(-1);
				}

				if (cornerOffsetCurves.OffsetCurve2 != null)
				{
					OffsetCurves.Add(cornerOffsetCurves.OffsetCurve2);
					CorrespondingIndex.Add(indexCurve2);
				}
			}
		}

		private void PostProcessingOfOffsetCurves(bool closedProfile,bool joinCurves = true)
		{
			const double accuracy = 1e-08;

			// Each removal looks up the curve's current position so the index list entry removed
			// is the matching one.
			var shortCurves = OffsetCurves.Where(c => c.Length < accuracy).ToList();
			for (int i = 0; i < shortCurves.Count; i++)
			{
				var index = OffsetCurves.IndexOf(shortCurves[i]);
				CorrespondingIndex.RemoveAt(index);
				OffsetCurves.Remove(shortCurves[i]);
			}

			if (joinCurves)
			{
				JoinCurves();
			}
		}

		private void JoinCurves()
		{
			for (int i = 0; i < OffsetCurves.Count - 1; i++)
			{
				var joined = OffsetCurves[i].JoinCurves(OffsetCurves[i + 1]);
				// A successful join keeps the first curve's index. The i-- retries the merged
				// curve against its new neighbour, so runs of several joinable curves collapse
				// into one.
				if (joined.Count == 1)
				{
					OffsetCurves[i] = joined[0];
					CorrespondingIndex.RemoveAt(i + 1);
					OffsetCurves.RemoveAt(i + 1);
					i--;
				}
			}
		}
	}
}
