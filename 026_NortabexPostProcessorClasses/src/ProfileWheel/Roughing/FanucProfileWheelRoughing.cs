/*
 * Writes a Fanuc roughing program for a profile wheel: header and absolute mode, then repeated
 * passes until every curve is consumed, then an optional origin-shift line, M99 and the footer.
 * Each pass writes safety tracks, dive-in, profile track, lift-up and return track. Each step
 * takes the current curve index and returns the next one, and the profile step keeps the last feed
 * text in LastFeed so that a feed is set only on change.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.Roughing
{
	/// <summary>
	/// NC-Videobeispiel: PFanucProfilscheibeAbrichten.nci
	/// </summary>
	public abstract class FanucProfileWheelRoughing : FanucProfileWheelBase
	{
		protected FanucProfileWheelRoughing
		(
			List<INumericalControlCurve> curves,
			ProgramSettingsProfileWheelRoughing programSettings,
			IIsoBuilderFanucXZ isoBuilder,
			IDresserHelper<IIsoBuilderFanucXZ> dresserHelper
		)
			: base(curves, programSettings, isoBuilder, dresserHelper)
		{
			ProgramSettings = programSettings;
		}

		protected ProgramSettingsProfileWheelRoughing ProgramSettings { get; }


		public override string CreateNcProgram()
		{
			var ncCode = new StringBuilder();

			InsertHeader(ncCode);

			GenerateNcCodeForDresser(ncCode, Curves);

			InsertFooter(ncCode);

			return ncCode.ToString();
		}

		public virtual string OriginRecalibration()
		{
			var result = string.Empty;

			// Below a shift length of 1e-10 the result is an empty string, and InsertFooter then
			// appends nothing. Otherwise the shift of length d is split into offsetZ = -2·d·cos θ
			// and offsetXincreaseZ = d·sin θ. Here θ is the angle between the shift and the Y axis
			// rotated by the wheel angle. E.g. d = 5 lying along that axis gives θ = 0, offsetZ
			// -10 and offsetXincreaseZ 0.
			if (ProgramSettings.OriginTransformation.Magnitude > 1e-10)
			{
				double distance = ProgramSettings.OriginTransformation.Magnitude;
				Vector rotatedVector = new Vector(-Math.Sin(ProgramSettings.WheelAngle), Math.Cos(ProgramSettings.WheelAngle), 0);
				double angleBetweenVectors = rotatedVector.GetIntersectionAngle(ProgramSettings.OriginTransformation);

				double offsetZ = -2 * distance * Math.Cos(angleBetweenVectors);
				// With a zero wheel angle the tangent term is left out and the plain X shift is used;
				// otherwise Y is projected along the wheel angle.
				double offsetXreduceZ = Math.Abs(ProgramSettings.WheelAngle) > 1e-10
					? ProgramSettings.OriginTransformation.X - ProgramSettings.OriginTransformation.Y * Math.Tan(-ProgramSettings.WheelAngle)
					: ProgramSettings.OriginTransformation.X;
				double offsetXincreaseZ = distance * Math.Sin(angleBetweenVectors);

				// The sign of the wheel angle decides which X term is negated: offsetXincreaseZ
				// for an angle of 0 or more, offsetXreduceZ for a negative angle.
				result = ProgramSettings.WheelAngle >= 0d
					? IsoBuilder.LineNumber().G200(10, 23, 1, offsetZ, -offsetXincreaseZ, offsetXreduceZ).LineFeed()
					: IsoBuilder.LineNumber().G200(10, 23, 1, offsetZ, offsetXincreaseZ, -offsetXreduceZ).LineFeed();
			}

			return result;
		}

		public override void InsertHeader(StringBuilder ncCode)
		{
			ncCode.Append(IsoBuilder.Header().LineFeed());
			ncCode.Append(IsoBuilder.ProgramName(ProgramSettings.ProgramName).LineFeed());
			SetAbsolute(ncCode);
		}

		protected override void InsertFooter(StringBuilder ncCode)
		{
			ncCode.Append(OriginRecalibration());
			ncCode.Append(IsoBuilder.LineNumber().M99().LineFeed());
			ncCode.Append(IsoBuilder.Footer().LineFeed());
		}

		protected virtual void GenerateNcCodeForDresser(StringBuilder ncCode, List<INumericalControlCurve> curves)
		{
			// An empty LastFeed never equals the "F#136" or numeric feed text built below. Unless
			// the dive-in step sets LastFeed, the first profile curve therefore calls SetFeed.
			LastFeed = string.Empty;

			// One pass per iteration. The body writes safety tracks and dive-in, then the
			// increment clause writes profile track, lift-up and return track, each step
			// continuing from the index the previous one returned.
			for (var i = 0;
				i < curves.Count;
				i = CreateProfileTrackAndReturnLastCurveIndex(ncCode, curves, i),
				i = ProfileWheelHelper.CreateLiftUpTrack(ncCode, curves, i, GetNcLineIndex, DresserHelper),
				i = ProfileWheelHelper.AddReturnSafetyTrack(ncCode, curves, i, GetNcLineIndex, DresserHelper))
			{
				i = ProfileWheelHelper.CreateSafetyTracksAndReturnLastCurveIndex(ncCode, curves, i, GetNcLineIndex, DresserHelper);
				i = AddDiveIn(ncCode, curves, i);
			}
		}

		// ReSharper disable once MemberCanBePrivate.Global
		protected virtual int CreateProfileTrackAndReturnLastCurveIndex(StringBuilder ncCode, List<INumericalControlCurve> curves, int currentIndex)
		{
			while ((currentIndex < curves.Count) &&
				(curves[currentIndex].Type.HasFlag(NcCurveType.WheelProfile) || curves[currentIndex].Type.HasFlag(NcCurveType.DisableFeedJump)))
			{
				var curve = curves[currentIndex];
				// A positive-feed entry arc uses the text "F#136", while other curves use the
				// round-trip text of Feed, and the two are compared as strings. E.g. feeds 100,
				// 100 and then an entry arc at 50 call SetFeed on the first and third curves.
				var isFanuc0iFeedChange = curve.Feed > 0 && curve.Type.HasFlag(NcCurveType.EntryArc);
				var currentFeed = isFanuc0iFeedChange
					? "F#136"
					: curve.Feed.ToString("R");
				var tempFeedHasChanged = LastFeed != currentFeed;

				LastFeed = currentFeed;

				// The line is started here and reaches ncCode only through LineFeed below. A curve
				// that is neither ContourLine nor ContourArc still yields a line, without a motion
				// word.
				IsoBuilder.LineNumber();
				switch (curve)
				{
					case ContourLine _:
					{
						if (curve.Type.HasFlag(NcCurveType.RapidMove))
						{
							IsoBuilder.G00_ZX(curve.EndPoint);
						}
						else
						{
							IsoBuilder.G01_ZX(curve.EndPoint);
						}

						break;
					}
					case ContourArc arc:
					{
						if (arc.RotationDirection == Geometry.Core.Enumeration.Direction.Clockwise)
						{
							IsoBuilder.G02_ZX(arc);
						}
						else
						{
							IsoBuilder.G03_ZX(arc);
						}

						break;
					}
				}

				if (tempFeedHasChanged)
				{
					DresserHelper.SetFeed(curve);
				}

				ncCode.Append(IsoBuilder.LineFeed());
				curves[currentIndex].LineIndex = GetNcLineIndex();
				currentIndex++;
			}

			return currentIndex;
		}
	}
}
