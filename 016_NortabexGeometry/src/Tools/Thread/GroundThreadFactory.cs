/*
 * Builds ground thread points from profile curves. Create stores the panel collections and derived
 * thread properties on the instance, because GetDistortedProfile and GetGroundProfile read them.
 * It sorts the curves as an open contour, splits them into tooth sections, and finds each
 * section's repeating tooth. That tooth is distorted, converted to ground points and copied for
 * every tooth, and any non-horizontal lead-in or lead-out is added around it. The per-section
 * results are concatenated into one GroundThreadProfile.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Tools.Converting;
using Nortabex.ToolCollection.TCGrinding.Thread;
using static Nortabex.EnumerableExtensions.EnumerableExtensions;
using Point2D = Nortabex.ToolCollection.TCMath.Geometry.Point2D;

namespace Nortabex.Geometry.Tools.Thread
{
	/// <summary>
	///     This class details the &lt;&lt;ground thread profile&gt;&gt; <br /><br />
	///     the &lt;&lt;ground thread profile&gt;&gt; are the grinded <br />
	///     points of two dimensional &lt;&lt;distorted thread profile&gt;&gt; <br />
	///     that are transformed around the circumference of the wheel in <br />
	///     profile coordinates. <br /><br />
	///     The &lt;&lt;ground thread profile&gt;&gt; is grinded at the CNC Machine <br />
	///     according to the &lt;&lt;Distorted thread profile&gt;&gt;. <br /> <br />
	///     Therefore this class holds the ThreadProfile and the reference GroundProfileCurves. <br />
	/// </summary>
	public class GroundThreadProfile
	{
		/// <summary>
		/// Keeps the three lists by reference as given. Create builds one of these per tooth
		/// section and one more holding all sections joined.
		/// </summary>
		public GroundThreadProfile(List<ICurve> threadProfile,
			List<IPoint> groundThreadPoints,
			List<IPoint> distortedThreadGrindingProfilePoints)
		{
			ThreadProfile = threadProfile;
			DistortedThreadGrindingProfilePoints = distortedThreadGrindingProfilePoints;
			GroundThreadPoints = groundThreadPoints;
		}

		public List<ICurve> ThreadProfile { get; }
		public List<IPoint> GroundThreadPoints { get; }
		public List<IPoint> DistortedThreadGrindingProfilePoints { get; }
	}

	/// <summary>
	///     This class creates a &lt;&lt;ground thread profile&gt;&gt; for thread grinding <br /><br />
	///     It requires a &lt;&lt;distorted thread profile&gt;&gt; to create the points for a &lt;&lt;ground thread profile&gt;&gt;. <br /><br />
	///     <b>check WheelModel.DressingProfile</b>
	/// </summary>
	public class GroundThreadFactory
	{
		public GroundThreadProfile Create(
			List<ICurve> profileCurves,
			IThreadWheelAnalysisPanelItemCollection analysisPanelItem,
			IThreadWheelPanelItemCollection wheelItems)
		{
			// These must be set before any helper runs. The helpers read wheel diameters, dressing
			// position and thread properties through these properties, so a fresh Create call
			// replaces the previous state.
			AnalysisItems = analysisPanelItem;
			WheelItems = wheelItems;
			// ThreadProperties may adjust the pitch. The grinding counts as external only when the
			// panel value is ExternalInternal.external.
			ThreadProperties = new ThreadProperties(AnalysisItems.Pitch.CurrentValue,
													AnalysisItems.ReferenceDiameter.CurrentValue,
													WheelItems.ExternalInternal.CurrentValue == ExternalInternal.external,
													WheelItems.DressingPosition.CurrentValue);

			var sortCurves = new SortCurves(profileCurves, TypeOfContour.Open);

			// The same tolerance of 1e-07 is used again in GetToothProfile when each section's
			// repeating tooth is searched.
			var toothProfileSections = ThreadTools.SplitProfileInToothSections(sortCurves.SortedCurves, ThreadProperties, 1e-07);
			var toothProfiles = new List<GroundThreadProfile>();
			// Each section's lists are assigned by AddRepeatingProfile. InsertStartNonToothPart
			// and AddEndNonToothPart then extend them, so the three calls must keep this order.
			List<ICurve> threadCurves;
			List<IPoint> groundThreadPoints;
			List<IPoint> distortedThreadGrindingProfilePoints;
			foreach (var threadProfileSection in toothProfileSections)
			{
				var profile = GetToothProfile(threadProfileSection);
				// A section without a detected tooth is skipped entirely, including its non-tooth
				// curves.
				if (profile.Tooth.Count > 0)
				{
					AddRepeatingProfile(profile);
					InsertStartNonToothPart(profile);
					AddEndNonToothPart(profile);
					toothProfiles.Add(new GroundThreadProfile(threadCurves, groundThreadPoints, distortedThreadGrindingProfilePoints));
				}
			}

			// The lists are joined in section order to form the single returned profile.
			return new GroundThreadProfile(toothProfiles.Select(x => x.ThreadProfile).Flatten().ToList(),
										   toothProfiles.Select(x => x.GroundThreadPoints).Flatten().ToList(),
										   toothProfiles.Select(x => x.DistortedThreadGrindingProfilePoints).Flatten().ToList());

			void AddRepeatingProfile(ToothProfile toothProfile)
			{
				// The tooth is distorted and ground only once. Every further tooth reuses these
				// results, shifted along X.
				var distortedProfile = GetDistortedProfile(toothProfile.Tooth);
				var groundProfile = GetGroundProfile(distortedProfile);
				threadCurves = new List<ICurve>(toothProfile.Tooth);
				groundThreadPoints = new List<IPoint>(groundProfile);
				distortedThreadGrindingProfilePoints = new List<IPoint>(distortedProfile);
				// Starts at 1 because the first tooth is the untranslated copy added above.
				// Example: NumberOfTeeth 3, ToothWidthInPitch 1 and Pitch 2 give X shifts of 2 and
				// 4.
				for (var i = 1; i < toothProfile.NumberOfTeeth; i++)
				{
					var translation = new Vector(i * toothProfile.ToothWidthInPitch * toothProfile.Pitch, 0, 0);
					threadCurves.AddRange(toothProfile.Tooth.Translate(translation));
					groundThreadPoints.AddRange(groundProfile.Select(x => x.Translate(translation)).ToList());
					distortedThreadGrindingProfilePoints.AddRange(distortedProfile.Select(x => x.Translate(translation)).ToList());
				}
			}

			void InsertStartNonToothPart(ToothProfile toothProfile)
			{
				// A lead-in made only of horizontal lines is left out of all three lists.
				if (toothProfile.StartNonToothPart.Any(x => !ThreadTools.LineIsHorizontal(x)))
				{
					var distortedProfile = GetDistortedProfile(toothProfile.StartNonToothPart);
					// Inserting at index 0 keeps the lead-in ahead of the repeated teeth in every
					// list.
					threadCurves.InsertRange(0, toothProfile.StartNonToothPart);
					groundThreadPoints.InsertRange(0, GetGroundProfile(distortedProfile));
					distortedThreadGrindingProfilePoints.InsertRange(0, distortedProfile);
				}
			}

			void AddEndNonToothPart(ToothProfile toothProfile)
			{
				if (toothProfile.EndNonToothPart.Any(x => !ThreadTools.LineIsHorizontal(x)))
				{
					var distortedProfile = GetDistortedProfile(toothProfile.EndNonToothPart);
					threadCurves.AddRange(toothProfile.EndNonToothPart);
					groundThreadPoints.AddRange(GetGroundProfile(distortedProfile));
					distortedThreadGrindingProfilePoints.AddRange(distortedProfile);
				}
			}
		}

		private ToothProfile GetToothProfile(List<ICurve> profileCurves)
		{
			if (profileCurves.Count > 0)
			{
				var findRepeatingTooth = new FindRepeatingTooth(profileCurves, ThreadProperties, 1e-07);
				return findRepeatingTooth.CreateToothProfile();
			}

			// An empty section gives a default ToothProfile with zero tooth curves, which Create
			// then skips.
			return new ToothProfile();
		}

		private List<IPoint> GetDistortedProfile(List<ICurve> tooth)
		{
			// A new builder is made on each call. It uses WheelDiameter rather than
			// CurrentWheelDiameter, and a spline simplifier that converts to arcs and lines at
			// 0.0002.
			var distortedThreadBuilder = new ThreadDistortionBuilder(ThreadProperties, WheelDiameter, new DistortedThreadSimplifierSpline(new ConverterSplineToArcsAndLines(0.0002)));
			return distortedThreadBuilder.GetDistortedProfile(tooth, WheelItems.DressingPosition.CurrentValue);
		}

		private List<IPoint> GetGroundProfile(List<IPoint> distortedTooth)
		{
			var factor = WheelItems.DressingPosition.CurrentValue.Equals(DressingPosition.Front) ? 1 : -1;
			// Each distorted Y becomes a radial coordinate: half the current wheel diameter minus
			// Y for front dressing, plus Y otherwise. Example: diameter 300 and Y 1.5 give 148.5
			// at the front and 151.5 at the rear. The results are turned back into points with Z
			// 0.
			return ThreadGrinding.GetGroundThreadProfile(distortedTooth.Select(x => new Point2D(x.X, CurrentWheelDiameter / 2f - x.Y * factor)).ToList(), ThreadProperties.ReferenceDiameter,
				ThreadProperties.Pitch, CurrentWheelDiameter, ThreadProperties.ExternalGrinding).Select(x => new Point(x.X, x.Y, 0))
				.OfType<IPoint>().ToList();
		}


		#region Properties

		private IThreadWheelPanelItemCollection WheelItems { get; set; }
		private IThreadWheelAnalysisPanelItemCollection AnalysisItems { get; set; }
		/// <summary>
		/// Both diameters are read from the panel on each access rather than cached.
		/// </summary>
		private double WheelDiameter => AnalysisItems.WheelDiameter.CurrentValue;
		private double CurrentWheelDiameter => AnalysisItems.CurrentWheelDiameter.CurrentValue;
		private IThreadProperties ThreadProperties { get; set; }

		#endregion
	}
}
