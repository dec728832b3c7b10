using System.Collections.Generic;
using System.Linq;
using Nortabex.EnumerableExtensions;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Tools;

namespace Nortabex.ProgramGeneration.Roughing
{
	/// <summary>
	/// These are methods for irregularity, modify the envelope
	/// </summary>
	public class EnvelopeModifier
	{
		/// <summary>
		/// Since the punching out / extendation for the initial profile contour has to be done before the envelope
		/// is trimmed, the initial profile stays intact for the envelope trimming.
		/// After the trimming is done, this method hast to be called, to fit the ends and starts between the envelope
		/// and the punched out initial profile correct. Otherwise, the punched out initial profile usually won't fit 
		/// into the space, where the profile part has been in the ends and starts were.
		/// </summary>
		/// <param name="initialProfile">The primary (not punched out) initial profile.</param>
		/// <returns>List of curves containing the initial profile in the middle of a full 
		/// (with respect to NCProfil requirements) envelope from start to end.</returns>
		public static List<IContourCurve> PunchOutInitialProfilePrimary(List<IContourCurve> envelopeTrimmed,
			List<IContourCurve> initialProfile)
		{
			// The first hit skips one that lies only at the end point of its initial profile
			// curve, and the last skips one only at the start point, so touching joints between
			// neighbouring curves are not taken as cuts.
			var (firstIntersectionPoint, lastIntersectionPoint) = GetIntersectionPoints(
				envelopeTrimmed, initialProfile);

			// One single pair with fewer than two points means the envelope only touches the
			// initial profile once, so there is no gap to fill.
			if (firstIntersectionPoint == null || lastIntersectionPoint == null ||
				(firstIntersectionPoint == lastIntersectionPoint && 
					firstIntersectionPoint.IntersectionPoints.Count < 2))
			{
				// No intersection at all.
				return envelopeTrimmed;
			}

			var cutOpenInitialProfile = CutOpenInitialProfile(
				initialProfile, firstIntersectionPoint, lastIntersectionPoint);

			List<IContourCurve> GetFirstHalfEnvelope()
			{
				// Keeps the envelope up to and including the curve holding the first intersection;
				// that curve is then shortened to end where the cut initial profile begins.
				var firstHalfEnvelope = envelopeTrimmed.GetRange(0, firstIntersectionPoint.IndexCurve1 + 1);
				var lastPointEnvelope = firstHalfEnvelope.Last().StartPoint;
				var firstPointInitial = cutOpenInitialProfile.First().StartPoint;

				// Below 1e-08 the remaining piece would be degenerate, so the curve is dropped
				// instead of shortened.
				if (lastPointEnvelope.Distance(firstPointInitial) > 1e-08)
				{
					firstHalfEnvelope[firstHalfEnvelope.Count - 1] = CurveFactory.CreateCurve(
						firstHalfEnvelope.Last(), firstHalfEnvelope.Last().StartPoint, firstPointInitial);
				}
				else
				{
					firstHalfEnvelope.RemoveAt(firstHalfEnvelope.Count - 1);
				}
				return firstHalfEnvelope;
			}

			List<IContourCurve> GetSecondHalfEnvelope()
			{
				// Starts at the curve holding the last intersection, which is then shortened to
				// begin where the cut initial profile ends.
				var secondHalfEnvelope = envelopeTrimmed.GetRange(
					lastIntersectionPoint.IndexCurve1,
					envelopeTrimmed.Count - lastIntersectionPoint.IndexCurve1);

				var lastPointInitial = cutOpenInitialProfile.Last().EndPoint;
				var firstPointEnvelope = secondHalfEnvelope.First().EndPoint;

				if (lastPointInitial.Distance(firstPointEnvelope) > 1e-08)
				{
					secondHalfEnvelope[0] = CurveFactory.CreateCurve(secondHalfEnvelope[0], lastPointInitial,
						firstPointEnvelope);
				}
				else
				{
					secondHalfEnvelope.RemoveAt(0);
				}
				return secondHalfEnvelope;
			}

			// An empty cut profile is the signal from CutOpenInitialProfile that nothing is cut.
			if (!cutOpenInitialProfile.Any())
			{
				// No intersections where found. So return the curves as they are.
				return envelopeTrimmed;
			}

			// Order matters: envelope start, initial profile piece, envelope end, giving one
			// connected contour.
			var firstHalf = GetFirstHalfEnvelope();
			firstHalf.AddRange(cutOpenInitialProfile);
			firstHalf.AddRange(GetSecondHalfEnvelope());
			return firstHalf;
		}

		private static (ReferencedIntersection, ReferencedIntersection) GetIntersectionPoints(
			List<IContourCurve> envelopeTrimmed, List<IContourCurve> initialProfile)
		{
			// IndexOf returns the first match, so the indices rely on each curve appearing only
			// once in its list.
			var intersections = envelopeTrimmed.Select(envelopeCurve =>
				initialProfile.Select(profileCurve => new ReferencedIntersection(
					envelopeCurve, 
					profileCurve, 
					envelopeTrimmed.IndexOf(envelopeCurve), 
					initialProfile.IndexOf(profileCurve),
					true,
					1e-08,
					1e-12)));

			// Flattened in envelope order, then profile order, so FirstOrDefault and LastOrDefault
			// pick the earliest and latest hit along the envelope.
			var intersectionList = intersections.Flatten().ToList();

			var firstIntersection =
				intersectionList.FirstOrDefault(x => x.IntersectionPoints.Any() && 
					x.IntersectionPoints.First().IsEqual(x.Curve2.EndPoint, 1e-10) == false);

			var lastIntersection =
				intersectionList.LastOrDefault(x => x.IntersectionPoints.Any() && 
					x.IntersectionPoints.Last().IsEqual(x.Curve2.StartPoint, 1e-10) == false);

			return (firstIntersection, lastIntersection);
		}


		/// <summary>
		/// Cut open the initial profile. Then the initial profile now starts at the intersection with the envelope.
		/// </summary>
		private static List<IContourCurve> CutOpenInitialProfile(List<IContourCurve> initialProfile, 
			ReferencedIntersection firstIntersection, ReferencedIntersection lastIntersection)
		{
			// Takes the initial profile curves from the first to the last intersected one,
			// inclusive; for example indices 2 and 5 give 4 curves.
			if (lastIntersection.IndexCurve2 < firstIntersection.IndexCurve2)
			{
				return new List<IContourCurve>();
			}
			var cutInitialProfile = initialProfile.GetRange(firstIntersection.IndexCurve2,
				(lastIntersection.IndexCurve2 - firstIntersection.IndexCurve2) + 1);

			void AddStartOfCutInitial()
			{
				var startPoint = firstIntersection.IntersectionPoints.First();
				var endPoint = cutInitialProfile.First().EndPoint;

				// A first curve shorter than 1e-08 after cutting is removed rather than kept as a
				// zero-length curve.
				if (startPoint.Distance(endPoint) > 1e-08)
				{
					cutInitialProfile[0] = CurveFactory.CreateCurve(cutInitialProfile.First(), startPoint, endPoint);
				}
				else
				{
					cutInitialProfile.Remove(cutInitialProfile.First());
				}
			}

			void AddEndCutInitial()
			{
				var endPoint = lastIntersection.IntersectionPoints.Last();
				var startPoint = cutInitialProfile.Last().StartPoint;

				// Unlike the start, the end curve is never removed; it is only shortened when the
				// gap exceeds 1e-08.
				if (startPoint.Distance(endPoint) > 1e-08)
				{
					cutInitialProfile[cutInitialProfile.Count - 1] = CurveFactory.CreateCurve(
						cutInitialProfile.Last(), startPoint, endPoint);
				}
			}


			AddStartOfCutInitial();
			// Removing the only curve empties the list, which the caller reads as no cut.
			if (cutInitialProfile.Any() == false)
			{
				// Indicator, that no envelope cuts initialProfile, so return empty list.
				// envelopeTrimmed will be returned by calling method in this case.
				return new List<IContourCurve>();
			}

			AddEndCutInitial();
			return cutInitialProfile;
		}
	}
}
