/*
 * Cuts an initial profile and a target profile down to the stretch between a pair of
 * intersections, then returns one of the two cut stretches. Each profile is trimmed from the first
 * intersection's point onward, then up to the second intersection's point. A null intersection
 * leaves that end uncut. When both cuts hold curves, CleanBorderCreator.IsBorderPositive, run on
 * the tagged union of both, decides which cut is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Tools.Roughing;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Tools;

namespace Nortabex.ProgramGeneration.Roughing
{
	/// <summary>
	/// Initial profile helper for the curves between two intersections.
	/// </summary>
	public static class InitialProfileForSecondaryDresserCurvesBetweenHelper
	{
		/// <summary>
		/// Gets the curves between two intersections.
		/// </summary>
		/// <param name="intersections">The intersections.</param>
		/// <param name="targetProfile">The target profile.</param>
		/// <param name="initialProfile">The initial profile.</param>
		/// <returns>List&lt;ICurve&gt;.</returns>
		public static List<ICurve> GetCurvesBetweenTwoIntersections(
			(ReferencedIntersection, ReferencedIntersection) intersections, List<ICurve> targetProfile,
			List<ICurve> initialProfile)
		{
			// The initial profile is located through Curve2 and the target profile through Curve1
			// of each intersection.
			var tmpCurvesInitial = GetProfileCut(intersections, initialProfile, CurveHelperFunctionInitial);
			var tmpCurvesTarget = GetProfileCut(intersections, targetProfile, CurveHelperFunctionTarget);

			return GetLowerCurveSet(tmpCurvesInitial, tmpCurvesTarget);
		}

		/// <summary>
		/// If only one cut holds curves, that cut is returned untagged; if neither does, an empty
		/// list is returned. Otherwise a true border test returns the initial cut and a false one
		/// returns the target cut.
		/// </summary>
		private static List<ICurve> GetLowerCurveSet(List<ICurve> initialProfile, List<ICurve> targetProfile)
		{
			var taggedInitialProfile = initialProfile.Select(x =>
				PropertyCurveFactory.CreateTaggedCurve(Tag.InitialProfile, x));
			var taggedTargetProfile = targetProfile.Select(x =>
				PropertyCurveFactory.CreateTaggedCurve(Tag.TargetProfile, x));

			List<ICurve> ReturnListIfDataIsMissing()
			{
				var checkInitialProfile = taggedInitialProfile.Any();
				var checkTargetProfile = taggedTargetProfile.Any();
				if (!checkInitialProfile && !checkTargetProfile)
				{
					return new List<ICurve>();
				}

				if (checkInitialProfile)
				{
					if (checkTargetProfile)
					{
						// Null means both sides hold curves, so the pattern match below falls
						// through to the border test.
						return null;
					}

					return initialProfile;
				}

				return targetProfile;
			}

			if (ReturnListIfDataIsMissing() is { } returnList)
			{
				return returnList;
			}

			var combinedProfile = new List<ITaggedCurve>();
			combinedProfile.AddRange(taggedInitialProfile);
			combinedProfile.AddRange(taggedTargetProfile);

			return CleanBorderCreator.IsBorderPositive(combinedProfile.ToList<ICurve>()) ? initialProfile : targetProfile;
		}


		private static List<ICurve> GetProfileCut((ReferencedIntersection, ReferencedIntersection) intersections,
			List<ICurve> curves, Func<ReferencedIntersection, ICurve> indexHelperFunction)
		{
			// This runs second, on the already trimmed list, so the index for Item2 is searched in
			// the shortened sequence rather than in the full profile.
			List<ICurve> GetSecondCurves(List<ICurve> tmpCurves)
			{
				if (intersections.Item2 != null && tmpCurves.Count > 0)
				{
					var indexFirst = FindIndex(tmpCurves, intersections.Item2, indexHelperFunction);
					return GeneralCurveModificationTools.GetCurvesUntilPoint(tmpCurves, indexFirst,
						intersections.Item2.IntersectionPoints.First());
				}

				return tmpCurves;
			}

			List<ICurve> GetOriginCurves()
			{
				if (intersections.Item1 != null)
				{
					var indexSecond = FindIndex(curves, intersections.Item1, indexHelperFunction);
					return GeneralCurveModificationTools.GetCurvesFromPoint(curves, indexSecond,
						intersections.Item1.IntersectionPoints.First());
				}

				return curves;
			}

			return GetSecondCurves(GetOriginCurves());
		}

		private static ICurve CurveHelperFunctionTarget(ReferencedIntersection intersection)
		{
			return intersection.Curve1;
		}

		private static ICurve CurveHelperFunctionInitial(ReferencedIntersection intersection)
		{
			return intersection.Curve2;
		}


		/// <summary>
		/// Each lookup is tried in order, and the first result other than -1 is returned. The first
		/// lookup is a reference match of the intersection's curve. The second is the index of the
		/// first curve equal within 1e-10 to the first curve holding the intersection point within
		/// 1e-8. Enumerable.First throws InvalidOperationException if no curve holds that point. If
		/// both lookups give -1, the third entry throws NoProfileForSecondaryDresser. The chosen
		/// lookup runs a second time to produce the returned value.
		/// </summary>
		private static int FindIndex(List<ICurve> curves, ReferencedIntersection intersection,
			Func<ReferencedIntersection, ICurve> curveHelperFunction)
		{
			return new List<Func<int>>()
			{
				() => curves.FindIndex(x => x == curveHelperFunction(intersection)),
				() => curves.FindIndex(y => y.IsEqual(curves
					.First(x => x.IsPointOnCurve(intersection.IntersectionPoints.First(), 1e-8)), 1e-10)),
				() => throw new ProgramGeneration.Common.Exceptions.ProgramGenerationException(
					ProgramGeneration.Common.Exceptions.ProgramGenerationError.NoProfileForSecondaryDresser)
			}.First(x => x() != -1)();
		}
	}
}
