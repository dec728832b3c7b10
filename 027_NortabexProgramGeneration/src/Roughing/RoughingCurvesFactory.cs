/*
 * Builds the initial and target profile curve lists for roughing from the user's contour curves
 * and a grinding wheel, and wraps them in a RoughingCurves result. CreateRoughingCurves turns the
 * wheel into GrindingWheelData once and passes it to both preparation steps. Each step sorts its
 * curves into an open contour, rejects gaps, and clips the curves to the wheel's raw X range
 * through ProfileCurvesBetweenProvider. The target step also checks that the profile spans the
 * wheel, and widens it only when the caller supplied its own initial profile. Failures are
 * reported as InitialCurvesGenerationException or TargetCurvesGenerationException carrying a
 * ProgramGenerationError.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Tools.Roughing;
using Nortabex.ProgramGeneration.Common.Exceptions;
using ProgramGenerationError = Nortabex.ProgramGeneration.Common.Exceptions.ProgramGenerationError;

#endregion

namespace Nortabex.ProgramGeneration.Roughing
{
	
	[ExcludedFromCodeAnalysis]
	public class RoughingCurvesFactory : IRoughingCurvesFactory
	{

		#region Public Methods

		/// <summary>
		/// An empty initialProfile selects the standard case: a flat line is generated as the
		/// initial profile, and the target profile is returned without widening.
		/// </summary>
		public IRoughingCurves CreateRoughingCurves(List<IContourCurve> initialProfile, List<IContourCurve> targetProfile,
			IGrindingWheelContainer grindingWheel)
		{
			bool isStandardInitialProfile = initialProfile.Count == 0;
			GrindingWheelData grindingWheelData = GrindingWheelDataFactory.CreateGrindingWheelData(grindingWheel);

			List<IContourCurve> preparedInitialProfile = PrepareInitialProfile(initialProfile, grindingWheelData);
			// ToList gives a second list instance, so the constructor argument and the
			// InitialProfile property are separate lists that hold the same curve objects.
			List<IContourCurve> standardInitialProfile = preparedInitialProfile.ToList();

			// The target is prepared before branching because the only difference between the two
			// cases is the isStandardInitialProfile flag passed here.
			List<IContourCurve> preparedTargetProfile = PrepareTargetProfile(targetProfile, grindingWheelData, isStandardInitialProfile);

			if (isStandardInitialProfile)
			{
				return new RoughingCurves(standardInitialProfile, preparedTargetProfile) { IsStandardInitialProfile = true, InitialProfile = preparedInitialProfile };
			}
			else
			{
				return new RoughingCurves(preparedInitialProfile, preparedTargetProfile) { IsStandardInitialProfile = false };
			}
		}

		#endregion

		#region Private Methods

		private static List<IContourCurve> PrepareInitialProfile(List<IContourCurve> initialProfile, GrindingWheelData grindingWheel)
		{
			// Standard profile: a single line along Y = 0 from XMin to XMax, e.g. XMin = -5, XMax
			// = 5 gives (-5,0,0) to (5,0,0).
			if (initialProfile.Count == 0)
			{ 
				Line line = new Line(new Point(grindingWheel.XMin, 0, 0), new Point(grindingWheel.XMax, 0, 0));
				return new List<IContourCurve> { PropertyCurveFactory.CreateContourCurve(line) };
			}

			SortCurves sortedInitialProfile = new SortCurves(initialProfile, TypeOfContour.Open);

			// Clipping runs before the gap check, so any exception from the provider is raised
			// ahead of ContourNotClosed.
			List<IContourCurve> preparedInitialProfile = ProfileCurvesBetweenProvider.GetProfileCurvesBetween(sortedInitialProfile.SortedCurves.OfType<IContourCurve>().ToList(), grindingWheel.XRawMin, grindingWheel.XRawMax, grindingWheel.Angle, grindingWheel.Angle, true, DressingDirection.Downwards);

			if (sortedInitialProfile.HasGaps)
			{
				throw new InitialCurvesGenerationException(ProgramGenerationError.ContourNotClosed);
			}

			// An empty clip result means no initial curve lies inside the raw range.
			if (preparedInitialProfile.Count == 0)
			{
				throw new InitialCurvesGenerationException(ProgramGenerationError.CannotRough);
			}

			return preparedInitialProfile;
		}

		public static List<IContourCurve> PrepareTargetProfile(List<IContourCurve> targetProfile, GrindingWheelData grindingWheel,
			bool isStandardInitialProfile)
		{
			if (targetProfile.Count == 0)
			{
				throw new TargetCurvesGenerationException(ProgramGenerationError.CannotRough);
			}

			SortCurves sortedTargetProfile = new SortCurves(targetProfile, TypeOfContour.Open);

			List<ICurve> sortedCurves = sortedTargetProfile.SortedCurves;
 
			if (sortedTargetProfile.HasGaps)
			{
				throw new TargetCurvesGenerationException(ProgramGenerationError.ContourNotClosed);
			}

			List<IContourCurve> preparedTargetProfile = sortedCurves.OfType<IContourCurve>().ToList();
			IPoint startPoint = preparedTargetProfile.First().StartPoint;
			IPoint endPoint = preparedTargetProfile.Last().EndPoint;

			// The target must reach both wheel limits within a 1e-8 tolerance. With XMin = 0 and
			// XMax = 20, a start X of 0.5 or an end X of 19.9 fails with CannotRough.
			if (startPoint.X > grindingWheel.XMin + 1e-8 || endPoint.X < grindingWheel.XMax - 1e-8)
			{
				throw new TargetCurvesGenerationException(ProgramGenerationError.CannotRough);
			}

			// From here on the checks run against the clipped curves, not against the sorted
			// input.
			List<IContourCurve> cutOffCurves = CreateCutOffCurves(grindingWheel, preparedTargetProfile);

			if (cutOffCurves.Count == 0)
			{
				throw new TargetCurvesGenerationException(ProgramGenerationError.CannotRough);
			}

			// The coverage test is repeated after clipping. The two RoughingTools calls test the
			// clipped curves against lines through the origin: one along the dressing direction (Y
			// of -1 for Downwards, otherwise +1), and one toward the wheel's edge side (X of -1
			// for a left edge, otherwise +1).
			if (cutOffCurves.First().StartPoint.X > grindingWheel.XMin + 1e-8 ||
			    cutOffCurves.Last().EndPoint.X < grindingWheel.XMax - 1e-8 ||
			    RoughingTools.CheckIfLineIsOverstepped(cutOffCurves, new Point(0, 0, 0), new Vector(0, grindingWheel.DressingDirection == DressingDirection.Downwards ? -1 : 1, 0)) ||
			    RoughingTools.CheckIfLineIsOverstepped(cutOffCurves, new Point(0, 0, 0), new Vector(grindingWheel.IsLeftEdge ? -1 : 1, 0, 0)))
			{
				throw new TargetCurvesGenerationException(ProgramGenerationError.RoughingCurvesNotInWheel);
			}

			// Each clipped curve is replaced by its Clone() result, and OfType drops any result
			// that is not an IContourCurve.
			preparedTargetProfile = cutOffCurves.Select(c => c.Clone()).OfType<IContourCurve>().ToList();

			if (!isStandardInitialProfile)
			{
				preparedTargetProfile = ExtendTargetProfileToWholeWheelWidth(preparedTargetProfile, grindingWheel);
			}
			return preparedTargetProfile;
		}

		/// <summary>
		/// Clips in two passes. The first pass uses XMin..XMax with flag true and the wheel's own
		/// dressing direction. It passes angle 0 on the edge side and Angle on the other: a left
		/// edge gives (0, Angle), a right edge gives (Angle, 0). The second pass clips that result
		/// to XRawMin..XRawMax with Angle on both sides and flag false.
		/// </summary>
		public static List<IContourCurve> CreateCutOffCurves(GrindingWheelData grindingWheel, List<IContourCurve> preparedTargetProfile)
		{
			List<IContourCurve> cutOffCurves;
			double angle1 = grindingWheel.IsLeftEdge ? 0 : grindingWheel.Angle;
			double angle2 = grindingWheel.IsLeftEdge ? grindingWheel.Angle : 0;
			List<IContourCurve> preparedTargetProfileRemovedEnds =
				ProfileCurvesBetweenProvider.GetProfileCurvesBetween(preparedTargetProfile, grindingWheel.XMin,
					grindingWheel.XMax, angle1, angle2, true, grindingWheel.DressingDirection);
			cutOffCurves = ProfileCurvesBetweenProvider.GetProfileCurvesBetween(preparedTargetProfileRemovedEnds,
				grindingWheel.XRawMin,
				grindingWheel.XRawMax, grindingWheel.Angle, grindingWheel.Angle, false, grindingWheel.DressingDirection);
			return cutOffCurves;
		}

		/// <summary>
		/// Adds one wheel width of profile at each end, then clips to the raw range. An empty input
		/// returns an empty copy unchanged.
		/// </summary>
		private static List<IContourCurve> ExtendTargetProfileToWholeWheelWidth(List<IContourCurve> targetProfile, GrindingWheelData grindingWheel)
		{
			List<IContourCurve> preparedTargetProfile = new List<IContourCurve>(targetProfile);
			if (targetProfile.Count > 0)
			{
				List<IContourCurve> componentCurves = new List<IContourCurve>(targetProfile);
				// A first curve counts as horizontal only if it is a Line whose tangent at its
				// start has X of ±1 within 1e-8.
				bool isFirstLineHorizontal = (componentCurves.First() is Line) &&
				                             (Math.Abs(
					                             1f -
					                             Math.Abs(componentCurves[0].Derivative(componentCurves[0].Start)
						                             .Tangent.X)) < 1e-8);
				if (isFirstLineHorizontal)
				{
					// For a horizontal line, the start parameter is moved back by Width instead of
					// a new curve being added.
					componentCurves[0] = PropertyCurveFactory.CreateContourCurve(componentCurves.First(),
					                                                             componentCurves[0].Start - grindingWheel.Width,
					                                                             componentCurves[0].End);
				}
				else
				{
					// Otherwise a horizontal lead-in line is prepended. With Width = 10 and a
					// start at (2,5), it runs from (-8,5) to (2,5).
					var start =
						new Point(componentCurves.First().StartPoint.X - grindingWheel.Width,
						          componentCurves.First().StartPoint.Y, 0);

					componentCurves.Insert(0,
					                       PropertyCurveFactory.CreateContourCurve(componentCurves[0],
					                                                               new Line(start,
					                                                                        componentCurves[0].StartPoint)));
				}
				// Same horizontality test at the tail, evaluated at the last curve's start
				// parameter.
				int last = componentCurves.Count - 1;
				// Second horizontality test, on the last curve of the sorted profile. Note that
				// last is taken after a curve may have been inserted at index 0, so it always
				// points at the real tail.
				bool isLastLineHorizontal = (componentCurves.Last() is Line) &&
				                            (Math.Abs(
					                            1f -
					                            Math.Abs(
						                            componentCurves[last].Derivative(componentCurves.Last().Start).Tangent
							                            .X)) < 1e-8);
				if (isLastLineHorizontal)
				{
					componentCurves[last] = PropertyCurveFactory.CreateContourCurve(componentCurves.Last(),
					                                                                componentCurves[last].Start,
					                                                                componentCurves[last].End + grindingWheel.Width);
				}
				else
				{
					// With Width = 10 and an end at (30,-1), the appended line runs to (40,-1).
					var end = new Point(componentCurves.Last().EndPoint.X + grindingWheel.Width,
					                    componentCurves.Last().EndPoint.Y, 0);

					componentCurves.Add(PropertyCurveFactory.CreateContourCurve(componentCurves[last],
					                                                            new Line(componentCurves.Last().EndPoint, end)));
				}

				// The widened list is clipped back to XRawMin..XRawMax with Angle on both sides.
				// The direction is fixed to Downwards here rather than taken from the wheel.
				preparedTargetProfile = ProfileCurvesBetweenProvider.GetProfileCurvesBetween(componentCurves,
				                                                                             grindingWheel.XRawMin,
				                                                                             grindingWheel.XRawMax,
				                                                                             grindingWheel.Angle,
				                                                                             grindingWheel.Angle,
				                                                                             false,
				                                                                             DressingDirection.Downwards);
			}
			return preparedTargetProfile;
		}

		#endregion
	}

	
}
