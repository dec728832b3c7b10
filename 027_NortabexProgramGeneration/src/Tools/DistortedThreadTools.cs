/*
 * Copies individual feeds from an original contour onto a distorted copy of it. For each original
 * curve whose feed is not -1, its start and end points are located on the distorted list,
 * splitting a distorted curve at a hit. Every distorted curve between the two points then receives
 * that feed. The distorted list is modified in place, and each search runs forward from the last
 * start position.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.EnumerableExtensions;

namespace Nortabex.ProgramGeneration.Tools
{
	[ExcludedFromCodeAnalysis]
	public static class DistortedThreadTools
	{
		public static List<IContourCurve> AddIndividualFeedToDistortedProfile(List<IContourCurve> oldCurves, List<IContourCurve> distortedCurves)
		{
			int lastIndex = 0;
			oldCurves.Where(x => !(x.Feed == -1.0)).ForEach(currentCurveWithFeed =>
			{
				int indexOfNearestProjectionOfStartPoint = GetIndexOfNearestProjection(lastIndex, currentCurveWithFeed, currentCurveWithFeed.StartPointTangentNormal, distortedCurves);
				// GetIndexOfNearestProjection also gives -1 for a hit at the start of distorted
				// curve 0. The repeated lookups tell that case, which goes on with index 0, from
				// no projection at all, which skips the curve.
				if (indexOfNearestProjectionOfStartPoint == -1
					&& GetNearestProjectionOfPoint(lastIndex, currentCurveWithFeed.StartPointTangentNormal, distortedCurves).Item2 == -1
					&& GetNearestProjectionAlongCurve(lastIndex, currentCurveWithFeed, currentCurveWithFeed.StartPointTangentNormal, distortedCurves).Item2 == -1)
					return;
				// The returned index names the curve that ends at the start point, so adding one
				// gives the first curve that begins there. It also becomes the lower bound for
				// every later search.
				indexOfNearestProjectionOfStartPoint++;
				lastIndex = indexOfNearestProjectionOfStartPoint;
				int indexOfNearestProjectionOfEndPoint = GetIndexOfNearestProjection(lastIndex, currentCurveWithFeed, currentCurveWithFeed.EndPointTangentNormal, distortedCurves);
				if (indexOfNearestProjectionOfEndPoint == -1)
					return;
				double commonFeed = currentCurveWithFeed.Feed;
				// The range is inclusive because the end index names the curve ending at the end
				// point. Example: start 3 becomes 4, and with end 6, curves 4 to 6 get the feed.
				for (int i = indexOfNearestProjectionOfStartPoint; i < indexOfNearestProjectionOfEndPoint + 1; i++)
					distortedCurves[i].Feed = commonFeed;
			});

			return distortedCurves;
		}

		/// <summary>
		/// Takes whichever search hit lies nearer the point and returns the index of the distorted
		/// curve ending there, or -1 if there is none. A hit at a curve's start gives the previous
		/// index and a hit at its end gives the curve's own index. Otherwise the curve is split at
		/// the hit, moving later indices up by one.
		/// </summary>
		public static int GetIndexOfNearestProjection(int lastIndex, ICurve currentCurveWithFeed,
													  IPointTangentNormal pointTangent, List<IContourCurve> distortedCurves)
		{
			#region Search nearest point trough the whole search space

			(IPoint, int) nearestProjectionOfPoint = GetNearestProjectionOfPoint(lastIndex, pointTangent, distortedCurves);
			(IPoint, int) nearestProjectionAlongCurve = GetNearestProjectionAlongCurve(lastIndex, currentCurveWithFeed, pointTangent, distortedCurves);
			var candidates = new List<(IPoint, int)> { nearestProjectionAlongCurve, nearestProjectionOfPoint };
			if (candidates.All(x => x.Item2 == -1))
				return -1;
			var nearest = candidates.Where(x => !(x.Item2 == -1)).OrderBy(x => x.Item1.Distance(pointTangent.Point)).First();

			#endregion

			var curve = distortedCurves[nearest.Item2];
			if (curve.StartPoint.Distance(nearest.Item1) < 1e-8)
				return nearest.Item2 - 1;
			if (curve.EndPoint.Distance(nearest.Item1) < 1e-8)
				return nearest.Item2;

			#region split projected curve

			var curveA = CurveFactory.CreateCurve<IContourCurve>(curve,
																 curve.StartPoint, nearest.Item1);

			var curveB = CurveFactory.CreateCurve<IContourCurve>(curve,
																 nearest.Item1, curve.EndPoint);

			distortedCurves.RemoveAt(nearest.Item2);
			distortedCurves.Insert(nearest.Item2, curveA);
			distortedCurves.Insert(nearest.Item2 + 1, curveB);

			#endregion

			return nearest.Item2;
		}

		/// <summary>
		/// Projects the point onto each distorted curve from lastIndex on and keeps the closest
		/// hit. The result (origin, -1) means that nothing projected.
		/// </summary>
		private static (IPoint, int) GetNearestProjectionOfPoint(int lastIndex, IPointTangentNormal pointTangent, List<IContourCurve> distortedCurves)
		{
			var candidatesTmp = new List<(IPoint, int)>();
			for (int i = lastIndex; i < distortedCurves.Count; i++)
			{
				int ii = i; pointTangent.Point.ProjectOn(distortedCurves[ii]).ForEach(x => candidatesTmp.Add((x.Point, ii)));
			}
			if (!candidatesTmp.Any())
				return (new Point(0, 0, 0), -1);

			return candidatesTmp.OrderBy(x => x.Item1.Distance(pointTangent.Point)).First();
		}

		/// <summary>
		/// Projects probe points, stepped from the given end point into a line or arc, onto each
		/// distorted curve from lastIndex on. The candidate nearest the end point wins; other curve
		/// types yield (origin, -1).
		/// </summary>
		private static (IPoint, int) GetNearestProjectionAlongCurve(int lastIndex, ICurve currentCurve, IPointTangentNormal pointTangent, List<IContourCurve> distortedCurves)
		{
			var candidates = new List<(IPoint, int)>();
			for (int i = lastIndex; i < distortedCurves.Count; i++)
			{
				int ii = i;
				var candidatesFromThisIndex = new List<(IPoint, int)>();

				if (currentCurve is Line line)
				{
					IVector direction = line.StartPoint.IsEqual(pointTangent.Point, 1e-10)
						? new Line(line.StartPoint, line.MiddlePoint).StartDerivative.Tangent.Normalize()
						: new Line(line.EndPoint, line.MiddlePoint).StartDerivative.Tangent.Normalize();
					double distance = line.Length * 0.05;
					AddProjections(pointTangent.Point.Translate(direction.Multiply(distance)), distortedCurves, ii, candidatesFromThisIndex);
					distance = 2.0 * distance;
					AddProjections(pointTangent.Point.Translate(direction.Multiply(distance)), distortedCurves, ii, candidatesFromThisIndex);
					// Steps of 5% and 10% of the length are followed by doubling while this curve
					// has no hit and the step is under half the length: at most 20%, 40% and 80%.
					while (candidatesFromThisIndex.Count == 0 && distance < line.Length * 0.5)
					{
						distance = 2.0 * distance;
						AddProjections(pointTangent.Point.Translate(direction.Multiply(distance)), distortedCurves, ii, candidatesFromThisIndex);
					}
				}

				if (currentCurve is Arc arc)
				{
					double distance = arc.Length * 0.05;
					IVector direction = arc.StartPoint.IsEqual(pointTangent.Point, 1e-10)
						? arc.StartDerivative.Tangent.Normalize()
						: arc.EndDerivative.Tangent.Normalize().Multiply(-1.0);
					AddProjections(pointTangent.Point.Translate(direction.Multiply(distance)), distortedCurves, ii, candidatesFromThisIndex);
					distance = 2.0 * distance;
					AddProjections(pointTangent.Point.Translate(direction.Multiply(distance)), distortedCurves, ii, candidatesFromThisIndex);
					// Unlike the line branch this does not stop on a hit; it always probes 20% and
					// 40% as well.
					while (distance < arc.Length * 0.3)
					{
						distance = 2.0 * distance;
						AddProjections(pointTangent.Point.Translate(direction.Multiply(distance)), distortedCurves, ii, candidatesFromThisIndex);
					}
				}

				candidates.AddRange(candidatesFromThisIndex);
			}
			if (!candidates.Any())
				return (new Point(0, 0, 0), -1);

			return candidates.OrderBy(x => x.Item1.Distance(pointTangent.Point)).First();
		}

		private static void AddProjections(IPoint point, List<IContourCurve> distortedCurves, int index, List<(IPoint, int)> candidates)
		{
			point.ProjectOn(distortedCurves[index]).ForEach(x => candidates.Add((x.Point, index)));
		}
	}
}
