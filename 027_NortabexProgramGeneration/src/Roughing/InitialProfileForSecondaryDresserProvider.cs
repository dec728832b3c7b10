/*
 * Builds the curve list for the secondary dresser from the modified target profile. Target curves
 * are copied in order, except where an unprocessable part with track parts is reached. There, that
 * part's profile span is replaced by a tool envelope trimmed between contact points and merged
 * with the initial profile through EnvelopeModifier.
 * InitialProfileForSecondaryDresserStartEndHelper may first rewrite the start and later the end,
 * depending on the TypeOfModifiedStartEnd flags. The local functions share one index into the
 * target profile and one into the unprocessable parts, so the order of calls matters.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Tools.Profiling.DataClasses;
using Nortabex.Geometry.Core.Tools;


namespace Nortabex.ProgramGeneration.Roughing
{
	public class InitialProfileForSecondaryDresserProvider
	{
		public static List<ICurve> CreateInitialProfileForSlave(
			SecondaryDresserCurves roughingCurves, IProfilingTool tool)
		{
			var targetProfile = roughingCurves.ModifiedTargetCurves;
			var initialProfile = roughingCurves.PreparedInitialCurves;
			var newCurves = new List<ICurve>();

			var unprocessableParts = 
				ProfileWheelRoughingDoubleDresserBuilderHelper.CreateUnprocessableParts(
					tool, targetProfile.ToList());

			var indexUnprocessableParts = 0;
			var indexTargetProfile = 0;

			// When the start is modified, the helper also returns the target index where copying
			// resumes, so the curves it already covered are not copied again.
			if (IsStartChanged(roughingCurves))
			{
				(indexTargetProfile, newCurves) =
					InitialProfileForSecondaryDresserStartEndHelper.ModifyStartAndReturnIndexToProceed(roughingCurves);
			}

			// Called only while indexUnprocessableParts is in range. A part counts as reached when
			// its first partner curve starts left of the target's first start point in X, or
			// equals the current target curve within 1e-10. A null partner never counts as
			// reached.
			bool IsSkippedProfileReached()
			{
				var skippedProfile = unprocessableParts[indexUnprocessableParts].ProfileParts.First().Partner;
				if (skippedProfile == null) return false;
				var isBeforeTargetStart = targetProfile.First().StartPoint.X 
				         > skippedProfile.StartPoint.X;

				var isCurrentTargetCurve = skippedProfile.IsEqual(targetProfile[indexTargetProfile], 1e-10);

				return isBeforeTargetStart || isCurrentTargetCurve;
			}

			void ProcessTargetCurve()
			{
				// Parts without track parts are passed over for good and never replace target
				// curves.
				while (indexUnprocessableParts < unprocessableParts.Count &&
				       unprocessableParts[indexUnprocessableParts].TrackParts.Any() == false)
					indexUnprocessableParts++;

				if (indexUnprocessableParts < unprocessableParts.Count && IsSkippedProfileReached())
				{
					var startPointSkippedProfile = unprocessableParts[indexUnprocessableParts]
						.ProfileParts.First().Partner.StartPoint;

					var endPointSkippedProfile = unprocessableParts[indexUnprocessableParts]
						.ProfileParts.Last().Partner.EndPoint;

					var envelopeTrimmed = GetEnvelopeTrimmed(
						unprocessableParts[indexUnprocessableParts], initialProfile, tool);

					// Bridges from the start of the skipped profile to the envelope when they
					// differ by more than 1e-08, using the first skipped profile curve as shape template.
					if (envelopeTrimmed.First().StartPoint.IsEqual(startPointSkippedProfile, 1e-08) == false)
						newCurves.Add(CurveFactory.CreateCurve(unprocessableParts[indexUnprocessableParts]
							.ProfileParts.First().Partner,
							startPointSkippedProfile, envelopeTrimmed.First().StartPoint));

					newCurves.AddRange(envelopeTrimmed);

					if (envelopeTrimmed.Last().EndPoint.IsEqual(endPointSkippedProfile, 1e-08) == false)
						newCurves.Add(CurveFactory.CreateCurve(unprocessableParts[indexUnprocessableParts]
							.ProfileParts.Last().Partner, envelopeTrimmed.Last().EndPoint, endPointSkippedProfile));

					// The index is set to the target curve ending at the skipped span's end, and
					// the for loop's increment then moves past it. If no curve matches, Count ends
					// the loop, so no further target curves are copied.
					indexTargetProfile = targetProfile.FindIndex(x => 
						x.EndPoint.IsEqual(endPointSkippedProfile, 1e-10));

					if (indexTargetProfile == -1) indexTargetProfile = targetProfile.Count;
					indexUnprocessableParts++;
				}
				else
				{
					newCurves.Add(targetProfile[indexTargetProfile]);
				}
			}

			for (; indexTargetProfile < targetProfile.Count; indexTargetProfile++)
			{
				ProcessTargetCurve();
			}

			// The end is modified on the fully assembled list, after every target curve has been
			// processed.
			if (IsEndChanged(roughingCurves))
			{
				newCurves = InitialProfileForSecondaryDresserStartEndHelper.ModifyEnd(newCurves, roughingCurves);
			}
			return newCurves;
		}

		private static bool IsEndChanged(SecondaryDresserCurves roughingCurves)
		{
			return roughingCurves.TypeOfModifiedStartEnd.HasFlag(TypeOfModifiedStartEnd.ModifiedEndDefault) ||
			       roughingCurves.TypeOfModifiedStartEnd.HasFlag(TypeOfModifiedStartEnd.ModifiedEndIntersectionWithInitialProfile);
		}

		private static bool IsStartChanged(SecondaryDresserCurves roughingCurves)
		{
			return roughingCurves.TypeOfModifiedStartEnd.HasFlag(TypeOfModifiedStartEnd.ModifiedStartDefault) ||
			       roughingCurves.TypeOfModifiedStartEnd.HasFlag(TypeOfModifiedStartEnd.ModifiedStartIntersectionWithInitialProfile);
		}

		private static List<IContourCurve> GetEnvelopeTrimmed(UnprocessablePart unprocessablePart, 
			List<IContourCurve> initialProfile, IProfilingTool tool)
		{
			// The envelope is trimmed between the contact before the change of the first profile
			// part and the contact after the change of the last one. The initial profile is then
			// punched into it.
			var contactBeforeChange = new Point(unprocessablePart.ProfileParts.Start.ContactBeforeChange.Point);
			var contactAfterChange = new Point(unprocessablePart.ProfileParts.End.ContactAfterChange.Point);

			var envelope = ProfileWheelRoughingDoubleDresserBuilderHelper.CreateEnvelope(
				tool, unprocessablePart);

			var envelopeTrimmed = ProfileWheelRoughingDoubleDresserBuilderHelper.TrimEnvelope(
				contactBeforeChange, contactAfterChange, envelope);

			return EnvelopeModifier.PunchOutInitialProfilePrimary(envelopeTrimmed, initialProfile);
		}
	}
}
