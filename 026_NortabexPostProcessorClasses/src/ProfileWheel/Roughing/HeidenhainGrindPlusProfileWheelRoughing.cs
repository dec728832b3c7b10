/*
 * Writes a roughing program for a profile wheel with a Heidenhain XZ builder. It restarts line
 * numbering, writes the header, M120(10) and G90, runs repeated passes over the curves, and ends
 * with an optional origin-shift block and the footer. Each pass step hands the curve index to the
 * next, and the numeric LastFeed passes through the dive-in helper and the profile step.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.PostProcessor.Classes.Iso.Heidenhain;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;
using Nortabex.Annotations;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.Roughing
{
	[ExcludedFromCodeAnalysis]
	public abstract class HeidenhainGrindPlusProfileWheelRoughing : HeidenhainGrindPlusProfileWheelBase
	{
		protected HeidenhainGrindPlusProfileWheelRoughing
		(
			List<INumericalControlCurve> curves,
			ProgramSettingsProfileWheelRoughing settings,
			IIsoBuilderHeidenhainXZ isoBuilder,
			IDresserHelper<IIsoBuilderHeidenhainXZ> dresserHelper
		)
			: base(curves, settings, isoBuilder, dresserHelper)
		{
			Settings = settings;
		}

		private ProgramSettingsProfileWheelRoughing Settings { get; }

		public override string CreateNcProgram()
		{
			var ncCode = new StringBuilder();
			// Numbering restarts for every generated program, so repeated calls number from the
			// same start.
			IsoBuilder.ResetLineNumber();

			ncCode.Append(IsoBuilder.Header(Settings.ProgramName).LineFeed());
			ncCode.Append(IsoBuilder.LineNumber().M120(10).LineFeed());
			ncCode.Append(IsoBuilder.LineNumber().G90().LineFeed());

			GenerateNcCodeForDresser(ncCode, Curves);

			ncCode.Append(OriginRecalibration());
			ncCode.Append(IsoBuilder.Footer(Settings.ProgramName));

			return ncCode.ToString();
		}

		public string OriginRecalibration()
		{
			var result = new StringBuilder();
			// Below a shift length of 1e-8 nothing is written. Otherwise Q500 gets the Y shift,
			// and |X| goes to Q501 for a left wheel edge or to Q502 otherwise, with the other set
			// to "0". E.g. a left edge with X = -2.5 puts the converted 2.5 into Q501 and 0 into
			// Q502.
			if (Settings.OriginTransformation.Magnitude > 1e-8)
			{
				result.Append(IsoBuilder.LineNumber().Equals(IsoBuilderHeidenhainHelper.Q(500), IsoBuilder.Converter.ScalableDoubleToString(Settings.OriginTransformation.Y)).LineFeed());
				result.Append(IsoBuilder.LineNumber().Equals(IsoBuilderHeidenhainHelper.Q(501), Settings.IsLeftWheelEdge ? IsoBuilder.Converter.ScalableDoubleToString(Math.Abs(Settings.OriginTransformation.X)) : "0").LineFeed());
				result.Append(IsoBuilder.LineNumber().Equals(IsoBuilderHeidenhainHelper.Q(502), Settings.IsLeftWheelEdge ? "0" : IsoBuilder.Converter.ScalableDoubleToString(Math.Abs(Settings.OriginTransformation.X))).LineFeed());
				// Q503 and Q504 are set from Q501 and Q502. After the D18 to D09 lines they are
				// set again with the two sources swapped. G98(1) and G495 with Q500, Q503 and Q504
				// then close the block.
				result.Append(IsoBuilder.LineNumber().Equals(IsoBuilderHeidenhainHelper.Q(503), IsoBuilderHeidenhainHelper.Q(501)).LineFeed());
				result.Append(IsoBuilder.LineNumber().Equals(IsoBuilderHeidenhainHelper.Q(504), IsoBuilderHeidenhainHelper.Q(502)).LineFeed());

				result.Append(IsoBuilder.LineNumber().D18(510, 705, 3, 1).LineFeed());
				result.Append(IsoBuilder.LineNumber().D26("TNC:\\table\\WHEEL.PWP").LineFeed());
				result.Append(IsoBuilder.LineNumber().D28(511, 510, "ZDIR_DRESS").LineFeed());
				result.Append(IsoBuilder.LineNumber().D09(511, 1, 1).LineFeed());
				result.Append(IsoBuilder.LineNumber().Equals(IsoBuilderHeidenhainHelper.Q(503), IsoBuilderHeidenhainHelper.Q(502)).LineFeed());
				result.Append(IsoBuilder.LineNumber().Equals(IsoBuilderHeidenhainHelper.Q(504), IsoBuilderHeidenhainHelper.Q(501)).LineFeed());
				result.Append(IsoBuilder.LineNumber().G98(1).LineFeed());
				result.Append(IsoBuilder.LineNumber().G495(500, 503, 504).LineFeed());
			}

			return result.ToString();
		}

		// ReSharper disable once MemberCanBePrivate.Global
		public int AddProfileTrackAndReturnLastCurveIndex(StringBuilder ncCode, List<INumericalControlCurve> curves, int i1)
		{
			while ((i1 < curves.Count) &&
				(curves[i1].Type.HasFlag(NcCurveType.WheelProfile) || curves[i1].Type.HasFlag(NcCurveType.DisableFeedJump)))
			{
				var curve = curves[i1];
				IsoBuilder.LineNumber();

				switch (curve)
				{
					case ContourLine _ :
					{
						// A line with a positive feed and no RapidMove flag becomes G01. A rapid
						// flag or a feed of zero or less gives G00.
						if ((curve.Feed > 0) && !curve.Type.HasFlag(NcCurveType.RapidMove))
						{
							IsoBuilder.G01_ZX(curve.EndPoint);
						}
						else
						{
							IsoBuilder.G00_ZX(curve.EndPoint);
						}
						break;
					}
					case ContourArc arc:
					{
						var contourArc = arc;
						if (contourArc.RotationDirection == Geometry.Core.Enumeration.Direction.Clockwise)
						{
							IsoBuilder.G02_ZX(contourArc);
						}
						else
						{
							var arcCopy = contourArc;
							IsoBuilder.G03_ZX(arcCopy);
						}
						break;
					}
				}

				// Rapid moves never write a feed and do not update LastFeed.
				if (!curve.Type.HasFlag(NcCurveType.RapidMove))
				{
					// Feed is written only when it differs from the last one. E.g. feeds 200, 200,
					// a rapid, then 200 write F only on the first line, because the rapid leaves
					// LastFeed at 200.
					if (LastFeed != curve.Feed)
					{
						IsoBuilder.F(curve.Feed);
					}
					LastFeed = curve.Feed;
				}

				ncCode.Append(IsoBuilder.LineFeed());
				curves[i1].LineIndex = GetNcLineIndex();
				i1++;
			}

			return i1;
		}

		protected void GenerateNcCodeForDresser(StringBuilder ncCode, List<INumericalControlCurve> curves)
		{
			// LastFeed starts at -1. ProfileWheelHelper.AddDiveIn receives it and returns it with
			// the index, so the profile step compares against the feed the dive-in left.
			LastFeed = -1;

			// One pass per iteration: safety tracks and dive-in in the body, then profile track,
			// G0 lift-up and tool-change track in the increment clause, until the index reaches
			// the end.
			for (var i = 0; i < curves.Count;
				i = AddProfileTrackAndReturnLastCurveIndex(ncCode, curves, i),
				i = ProfileWheelHelper.AddLiftUpG0(ncCode, curves, i, GetNcLineIndex, DresserHelper),
				i = ProfileWheelHelper.AddToolChangeTrack(ncCode, curves, i, GetNcLineIndex, DresserHelper))
			{
				i = ProfileWheelHelper.CreateSafetyTracksAndReturnLastCurveIndex(ncCode, curves, i, GetNcLineIndex, DresserHelper);
				(i, LastFeed) = ProfileWheelHelper.AddDiveIn(ncCode, curves, i, IsoBuilder, GetNcLineIndex, LastFeed);
			}
		}
	}
}
