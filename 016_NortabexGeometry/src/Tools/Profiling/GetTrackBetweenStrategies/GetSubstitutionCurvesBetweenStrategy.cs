/*
 * Rebuilds the track between two contact changes by running full track creation again on a slice
 * of the profile. The slice runs from the last contact point to the end of the curve two places
 * after the current contact's curve. Those curves become contact-change data, which a TrackCreator
 * turns into a TCP track using tool-curve and straight-line strategies. A connecting line to the
 * last TCP location may be put in front of that track, and the track is then cut down to the span
 * between the two TCP locations.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry.Tools.Profiling.DataClasses;
using Nortabex.Geometry.Tools.Profiling.Interfaces;

namespace Nortabex.Geometry.Tools.Profiling.GetTrackBetweenStrategies
{
	public class GetSubstitutionCurvesBetweenStrategy : IGetTrackBetweenStrategy
	{
		public GetSubstitutionCurvesBetweenStrategy(
			IProfilingTool tool,
			bool isToolOnLeftSideOfProfile,
			List<IContourCurve> profile,
			ITrackModifier trackModifier)
		{
			Tool = tool;
			IsToolOnLeftSideOfProfile = isToolOnLeftSideOfProfile;
			Profile = profile;
			// Only these two strategies are given to the nested TrackCreator; this substitution
			// strategy is not among them.
			var strategies = new List<IGetTrackBetweenStrategy>
			{
				new GetToolCurvesBetweenStrategy(Tool),
				new GetLineBetweenStrategy()
			};
			TrackCreator = new TrackCreator(IsToolOnLeftSideOfProfile, Tool, Profile, trackModifier, strategies);
		}

		private IProfilingTool Tool { get; }

		private bool IsToolOnLeftSideOfProfile { get; }

		private List<IContourCurve> Profile { get; }

		private TrackCreator TrackCreator { get; }

		public List<IContourCurve> GetTrackCurvesBetween(IContactChange lastContactChange, IContactChange currentContactChange)
		{
			return CreateSubstitution(lastContactChange, currentContactChange, Tool, IsToolOnLeftSideOfProfile, Profile);
		}

		private List<IContourCurve> CreateSubstitution(
			IContactChange lastContactChange,
			IContactChange currentContactChange, 
			IProfilingTool tool, 
			bool isToolOnLeftSideOfProfile,
			List<IContourCurve> profile)
		{
			var targetCurves = GetTargetCurves(lastContactChange, currentContactChange, profile);
			// An empty profile slice gives an empty track, and no contact data or TrackCreator
			// call is made.
			if (!targetCurves.Any())
			{
				return new List<IContourCurve>();
			}

			var curveContactChangeDataCreator = new CurveContactChangeDataCreator(
				isToolOnLeftSideOfProfile,
				tool,
				targetCurves,
				true,
				null,
				null);
			var data = curveContactChangeDataCreator.CreateCurveContactChangeDatas();

			var outputCurves = new List<IContourCurve>();
			// The curves collected through the ref list are not used afterwards; only the returned
			// track is.
			var currentTcpTrack = TrackCreator.GetTrackCurves(data, new List<TrackParts>(), ref outputCurves);

			// The local functions capture data and currentTcpTrack, so they only work after both
			// are assigned above.
			void InsertContactIdChangeTrack()
			{
				if (currentTcpTrack.Count > 0)
				{
					var lineBetweenLastAndCurrentContactId = GetLineBetweenLastAndCurrentContactId();
					if (lineBetweenLastAndCurrentContactId.Count > 0)
					{
						currentTcpTrack.InsertRange(0, lineBetweenLastAndCurrentContactId);
					}
				}
			}

			List<IContourCurve> GetLineBetweenLastAndCurrentContactId()
			{
				// No connecting line is needed if the contact id has not changed, or if the last
				// TCP location already coincides (within 1e-8) with the first contact's TCP or
				// with the start of the rebuilt track.
				if (lastContactChange.ContactBeforeChange.ContactId == data.First().Current.ContactBeforeChange.ContactId ||
					lastContactChange.ContactBeforeChange.LocationOfTcp.Distance(data.First().Current.ContactBeforeChange.LocationOfTcp) <= 0.00000001 ||
					lastContactChange.ContactBeforeChange.LocationOfTcp.Distance(currentTcpTrack.First().StartPoint.ToPoint2D()) <= 0.00000001)
				{
					return new List<IContourCurve>();
				}

				// The line runs from the TCP before the last change to the start of the rebuilt
				// track, closing the gap to where the new contact begins.
				var line = CurveFactory.CreateCurve<IContourCurve>(
					currentTcpTrack.First(),
					new Nortabex.Geometry.Core.Classes.Curves.Line(
						lastContactChange.ContactBeforeChange.LocationOfTcp.ToPoint(),
						currentTcpTrack.First().StartPoint));
				return new List<IContourCurve>{ line };
			}

			// This must run before the cut below so that the track can start at the last TCP
			// location, which is where the inserted line begins.
			InsertContactIdChangeTrack();
			return currentTcpTrack.GetCurvesBetween(
				lastContactChange.ContactBeforeChange.LocationOfTcp,
				currentContactChange.ContactAfterChange.LocationOfTcp);
		}

		private static List<IContourCurve> GetTargetCurves(IContactChange lastContactChange, IContactChange currentContactChange, List<IContourCurve> profile)
		{
			var indexOfcurrentCurve = profile.IndexOf(currentContactChange.Curve);
			// With 10 profile curves and the current curve at index 3, the slice ends at curve 5;
			// at index 8, 10 is not less than 10, so it ends at curve 8 itself.
			var endCurve = indexOfcurrentCurve + 2 < profile.Count ? indexOfcurrentCurve + 2 : indexOfcurrentCurve;
			return profile.GetCurvesBetween(lastContactChange.ContactBeforeChange.Point, profile[endCurve].EndPoint.ToPoint2D());
		}
	}
}
