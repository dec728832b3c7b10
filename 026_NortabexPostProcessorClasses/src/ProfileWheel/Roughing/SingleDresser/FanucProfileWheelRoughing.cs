/*
 * Base for the Fanuc profile-wheel roughing dressers. It turns a list of NC curves into a program
 * made of a header, repeated dresser passes, an origin recalibration and M99 with a footer.
 * GenerateNcCodeForDresser walks the curve list by index. Each pass chains ProfileWheelHelper
 * steps with the virtual profile-track method, and every step returns the index where the next one
 * starts. LastFeed is shared state across the whole run, so a feed word is written only when the
 * feed text changes. Subclasses override the header, footer, recalibration or profile track to
 * change the output for a given control.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.PostProcessor.Classes.ProfileWheel.ContourParallel.SingleDresser;
using Nortabex.PostProcessor.Classes.ProfileWheel.Helper;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.Roughing.SingleDresser
{
  public abstract class FanucProfileWheelRoughing : FanucProfileWheelBase
  {
    protected FanucProfileWheelRoughing(List<INumericalControlCurve> curves,
      ProgramSettingsProfileWheelRoughing programSettings, IIsoBuilderFanucXZ isoBuilder,
      IDresserHelper<IIsoBuilderFanucXZ> dresserHelper) : base(curves, programSettings, isoBuilder, dresserHelper)
    {
      // Keeps the settings under their roughing type, so the wheel angle, origin transformation,
      // edge and program name can be read here and in subclasses.
      ProgramSettings = programSettings;
    }

    protected ProgramSettingsProfileWheelRoughing ProgramSettings { get; }

    /// <summary>
    /// Unlike the 0i/18i/21i override, no approach move is written before the passes.
    /// </summary>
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
      if (ProgramSettings.OriginTransformation.Magnitude > 1e-10)
      {
        var magnitude = ProgramSettings.OriginTransformation.Magnitude;
        var angle = new Vector(-Math.Sin(ProgramSettings.WheelAngle), Math.Cos(ProgramSettings.WheelAngle), 0)
          .GetIntersectionAngle(ProgramSettings.OriginTransformation);

        // The Z translation is -2·magnitude·cos(angle) here, and the whole offset goes into a
        // single G200 line.
        var translationZ = -2 * magnitude * Math.Cos(angle);
        var translationX = Math.Abs(ProgramSettings.WheelAngle) > 1e-10
          ? ProgramSettings.OriginTransformation.X -
            ProgramSettings.OriginTransformation.Y * Math.Tan(-ProgramSettings.WheelAngle)
          : ProgramSettings.OriginTransformation.X;

        var rotationZ = magnitude * Math.Sin(angle);
        // The wheel angle's sign chooses the signs. For 0 or any positive angle, the line is
        // (translationZ, -rotationZ, translationX). For a negative angle, it is (translationZ,
        // rotationZ, -translationX).
        return ProgramSettings.WheelAngle >= 0
          ? $"{IsoBuilder.LineNumber().G200(10, 23, 1, translationZ, -rotationZ, translationX).LineFeed()}"
          : $"{IsoBuilder.LineNumber().G200(10, 23, 1, translationZ, rotationZ, -translationX).LineFeed()}";
      }

      return string.Empty;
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
      ncCode.Append(IsoBuilder.Footer());
    }

    protected virtual void GenerateNcCodeForDresser(StringBuilder ncCode, List<INumericalControlCurve> curves)
    {
      // An empty LastFeed can never match a feed string, because both the "R" text and "F#136" are
      // non-empty. This makes the first profile line of the program always write its feed.
      LastFeed = string.Empty;

      // Each round runs the pass pipeline in order: safety tracks, dive-in, profile track, lift-up
      // and return safety track. Each call receives the index left by the previous one.
      for (var i = 0; i < curves.Count;)
      {
        i = ProfileWheelHelper.CreateSafetyTracksAndReturnLastCurveIndex(ncCode, curves, i, GetNcLineIndex,
          DresserHelper);
        i = AddDiveIn(ncCode, curves, i);
        i = CreateProfileTrackAndReturnLastCurveIndex(ncCode, curves, i);
        i = ProfileWheelHelper.CreateLiftUpTrack(ncCode, curves, i, GetNcLineIndex, DresserHelper);
        i = ProfileWheelHelper.AddReturnSafetyTrack(ncCode, curves, i, GetNcLineIndex, DresserHelper);
      }
    }

    protected virtual int CreateProfileTrackAndReturnLastCurveIndex(StringBuilder ncCode,
      List<INumericalControlCurve> curves, int currentIndex)
    {
      // Consumes consecutive curves flagged StandardFeed, Infeed or Profile, and stops at the
      // first curve without any of these flags. The returned index is that first unconsumed curve,
      // or curves.Count.
      for (; currentIndex < curves.Count && (curves[currentIndex].NcType.HasFlag(NcCurveType.StandardFeed) || curves[currentIndex].NcType.HasFlag(NcCurveType.Infeed) ||
                                             curves[currentIndex].NcType.HasFlag(NcCurveType.Profile));
        currentIndex++)
      {
        var curve = curves[currentIndex];
        // A positive-feed infeed curve is written as the macro reference F#136 instead of its
        // number. Moving from an infeed to a standard curve with the same numeric feed therefore
        // still counts as a feed change.
        var feedString = curve.Feed > 0 && curve.NcType.HasFlag(NcCurveType.Infeed)
          ? "F#136"
          : curve.Feed.ToString("R");
        var feed = LastFeed != feedString;
        LastFeed = feedString;

        IsoBuilder.LineNumber();
        switch (curve)
        {
          // Lines flagged LiftUp are rapids. Other lines are G01, and arcs are G02 or G03 by
          // rotation direction. A curve of any other type gets only its line number.
          case ContourLine _ when curve.NcType.HasFlag(NcCurveType.LiftUp):
            IsoBuilder.G00_ZX(curve.EndPoint);
            break;
          case ContourLine _:
            IsoBuilder.G01_ZX(curve.EndPoint);
            break;
          case ContourArc arc when arc.RotationDirection == Direction.ClockWise:
            IsoBuilder.G02_ZX(arc);
            break;
          case ContourArc arc:
            IsoBuilder.G03_ZX(arc);
            break;
        }

        // The feed word is delegated to the dresser helper, which receives the curve and not the
        // feedString computed above.
        if (feed)
          DresserHelper.SetFeed(curve);

        ncCode.Append(IsoBuilder.LineFeed());
        curves[currentIndex].LineIndex = GetNcLineIndex();
      }

      return currentIndex;
    }
  }
}
